// Sustituto de Microsoft.Office.Interop.Excel: Excel es un programa anfitrión que no existe aquí.
// Solo tiene los miembros que llama frmLibrosData.btn_GenerarExcel_Click; guarda las celdas escritas y
// SaveAs(ruta) las escribe en ruta + ".tsv", una fila por línea y un tabulador entre celdas.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Workbooks.Add replaces the one active sheet, so each Add starts with no cells. Quit does
    /// nothing, and Visible, Interior.Color and Font.Bold only store values that never reach the
    /// saved file. In Excel these close the application, show its window, and set cell fill and
    /// bold.
    /// </summary>
    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; private set; }
        public object ActiveSheet { get; internal set; }
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        readonly Application excel;
        internal Workbooks(Application excel) { this.excel = excel; }
        public void Add() { excel.ActiveSheet = new Worksheet(); }
    }

    public class _Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> celdas = new Dictionary<Tuple<int, int>, object>();
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        public Range get_Range(object celda1, object celda2)
        {
            Range desde = (Range)celda1, hasta = (Range)celda2;
            return new Range(this, desde.fila, desde.columna, hasta.fila, hasta.columna);
        }

        public void SaveAs(string ruta)
        {
            int filas = celdas.Keys.Max(c => c.Item1), columnas = celdas.Keys.Max(c => c.Item2);
            File.WriteAllLines(ruta + ".tsv", Enumerable.Range(1, filas).Select(f => string.Join("\t",
                Enumerable.Range(1, columnas).Select(c => { object v; return celdas.TryGetValue(Tuple.Create(f, c), out v) ? Convert.ToString(v) : ""; }))));
        }
    }

    public class Worksheet : _Worksheet { }

    public class Range
    {
        readonly _Worksheet hoja;
        internal readonly int fila, columna, ultimaFila, ultimaColumna;

        internal Range(_Worksheet hoja, int fila, int columna, int ultimaFila, int ultimaColumna)
        {
            this.hoja = hoja; this.fila = fila; this.columna = columna; this.ultimaFila = ultimaFila; this.ultimaColumna = ultimaColumna;
            Interior = new Interior(); Font = new Font();
        }

        public object this[int f, int c] { get { return new Range(hoja, fila + f - 1, columna + c - 1, fila + f - 1, columna + c - 1); } }
        public Interior Interior { get; private set; }
        public Font Font { get; private set; }

        public object Value2
        {
            set
            {
                var matriz = value as object[,];
                var fila1 = value as object[];
                for (int f = fila; f <= ultimaFila; f++)
                    for (int c = columna; c <= ultimaColumna; c++)
                        hoja.celdas[Tuple.Create(f, c)] = matriz != null ? matriz[f - fila, c - columna] : fila1 != null ? fila1[c - columna] : value;
            }
        }
    }

    public class Interior { public object Color { get; set; } }

    public class Font { public object Bold { get; set; } }
}
