using System;
using System.Collections.Generic;

namespace Datos.Base
{
    public class BaseVersion
    {

        #region Variables
        /// <summary>
        /// Holds the last caught exception text; it is never reset, so a later success leaves an
        /// old message here.
        /// </summary>
        public string error = "";
        #endregion // Fin Variables.

        /// <summary>
        /// Método que retorna String indicando la Version de Compilacion de acuerdo a datos de Clase utilizada.
        /// </summary>
        public string Vers_Compilado()
        {
            string svers = "";

            try
            {
                svers = "21.00.01";
            }
            catch (Exception ex)
            {
                error = ex.ToString();
            }

            return svers;
        }

        /// <summary>
        /// Método que retorna String indicando el Build de Compilacion de acuerdo a datos de Clase utilizada.
        /// </summary>
        public string Build_Compilado()
        {
            string sbuild = "";

            try
            {
                sbuild = "08082021";
            }
            catch (Exception ex)
            {
                error = ex.ToString();
            }

            return sbuild;
        }

        /// <summary>
        /// Método que va retornar una refencia con conjunto de linea de cabecera de ventana.
        /// </summary>
        public List<string> Cabecera_Ventana()
        {
            List<string> t_line = new List<string>();

            try
            {
                // If this check throws, an empty list is returned and the exception text is left
                // in error.
                Boolean sfound=new BaseLicencia().licenceExists();


                if (sfound)
                {
                    t_line.Add("Anexo 6");
                }
                else
                {
                    // Without a licence the line carries the educational-version label; the
                    // embedded spaces are part of the text.
                    t_line.Add("Anexo 6                                        Versión Educativa");
                }
            }
            catch (Exception ex)
            {
                error = ex.ToString();
            }

            return t_line;
        }

    }
}
