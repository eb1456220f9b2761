/*
 * Maps a book id and a 1-based column number to one of two fixed Spanish texts: a short
 * description of what the column holds, or the numbered list of validation rules the column must
 * meet. Descripcion and Observacion are the two entry points. Each switches on the id string,
 * picks the matching Libro_ method and calls it with indicador 1 for the description or 2 for the
 * rules. That Libro_ method branches on indicador, then switches on the column number and returns
 * a literal. The class keeps no state, so calls can come in any order, and any id or column
 * without a case yields an empty string.
 */
using System;

namespace Anexo6.Aplicacion
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of lookups, and separate instances give
    /// identical answers. Every Libro_ method builds its answer from string literals alone.
    /// </summary>
    public class DescripcionesLibros
    {
        /// <summary>
        /// Takes no arguments and sets nothing, since there is no state to prepare.
        /// </summary>
        public DescripcionesLibros() 
        {
        }

        /// <summary>
        /// Returns the description of column `column` of book `IdLibro` by calling that book's
        /// Libro_ method with indicador 1. The id must match a case label exactly, dots and suffix
        /// included: "3.16.1" works, while "3.16" or " 3.1" falls to the default and returns an
        /// empty string. For example, Descripcion("3.2", 4) calls Libro_3_2(1, 4) and returns the
        /// text about the financial entity's account number.
        /// </summary>
        public string Descripcion(string IdLibro, int column) 
        {
            // Starts as an empty string, not null, so every path that assigns nothing, including
            // the exception path, still hands the caller a usable empty string.
            string resultado = string.Empty;
            try
            {
                // C# string switches compare ordinally and are case-sensitive. A null id matches
                // no label and goes to the default branch, so it also yields an empty string and
                // throws nothing.
                switch (IdLibro)
                {
                    // Every branch here passes the literal 1 as indicador, which makes the Libro_
                    // method take its description switch. The column number is passed on
                    // unchanged, so the range check on it happens inside the Libro_ method.
                    case "3.1":
                        resultado = Libro_3_1(1, column);
                        break;
                    case "3.2":
                        resultado = Libro_3_2(1, column);
                        break;
                    case "3.3":
                        resultado = Libro_3_3(1, column);
                        break;
                    case "3.4":
                        resultado = Libro_3_4(1, column);
                        break;
                    case "3.5":
                        resultado = Libro_3_5(1, column);
                        break;
                    case "3.6":
                        resultado = Libro_3_6(1, column);
                        break;
                    case "3.7":
                        resultado = Libro_3_7(1, column);
                        break;
                    case "3.8":
                        resultado = Libro_3_8(1, column);
                        break;
                    case "3.9":
                        resultado = Libro_3_9(1, column);
                        break;
                    case "3.11":
                        resultado = Libro_3_11(1, column);
                        break;
                    case "3.12":
                        resultado = Libro_3_12(1, column);
                        break;
                    case "3.13":
                        resultado = Libro_3_13(1, column);
                        break;
                    case "3.14":
                        resultado = Libro_3_14(1, column);
                        break;
                    case "3.15":
                        resultado = Libro_3_15(1, column);
                        break;
                    // The two sub-books under 3.16 each have their own method and their own column
                    // layout: six columns for 3.16.1 and eight for 3.16.2. Callers must therefore
                    // give the full three-part id.
                    case "3.16.1":
                        resultado = Libro_3_16_1(1, column);
                        break;
                    case "3.16.2":
                        resultado = Libro_3_16_2(1, column);
                        break;
                    case "3.17":
                        resultado = Libro_3_17(1, column);
                        break;
                    case "3.18":
                        resultado = Libro_3_18(1, column);
                        break;
                    case "3.19":
                        resultado = Libro_3_19(1, column);
                        break;
                    // Ids 3.20, 3.24 and 3.25 all go to one shared method, so they get identical
                    // texts for every column. Any edit to that method changes all three books at
                    // once.
                    case "3.20":
                        resultado = Libro_3_20_24_25(1, column);
                        break;
                    case "3.24":
                        resultado = Libro_3_20_24_25(1, column);
                        break;
                    case "3.25":
                        resultado = Libro_3_20_24_25(1, column);
                        break;
                    // Books 12.1 and 13.1 are the only ids outside the 3.x group. Their methods
                    // have the longest layouts, with 19 and 27 columns.
                    case "12.1":
                        resultado = Libro_12_1(1, column);
                        break;
                    case "13.1":
                        resultado = Libro_13_1(1, column);
                        break;
                    // Ids without a case, such as "3.16" or an empty string, end here with an
                    // empty result. A listed id gives the same result for a column its method has
                    // no case for, so the two situations return the same value.
                    default:
                        resultado = "";
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception goes to the logging call with a fixed label. The method then
                // returns the current value of resultado instead of rethrowing, so callers never
                // see the exception.
                new Datos.LogDatos().Error_Ex(ex, "ArchivoTxt/ObtenerNombreArchivo");
            }
            // Returns the looked-up text, or an empty string when no case matched.
            return resultado;
        }

        /// <summary>
        /// Mirrors Descripcion case for case but passes indicador 2, so each Libro_ method returns
        /// the validation rules instead of the description. Both methods list the same ids. An id
        /// added to only one of them would have a description and no rules, or rules and no
        /// description. For example, Observacion("3.7", 11) calls Libro_3_7(2, 11) and returns the
        /// rule that column 11 is the product of columns 9 and 10.
        /// </summary>
        public string Observacion(string IdLibro, int column)
        {
            // Empty rather than null, for the same reason as in Descripcion: the unmatched and
            // exception paths still return a string.
            string resultado = string.Empty;
            try
            {
                // A null or unlisted id reaches the default branch and returns an empty string,
                // exactly as in Descripcion.
                switch (IdLibro)
                {
                    // The literal 2 sends each Libro_ method into its else branch. That branch is
                    // taken for every value other than 1, so 2 is a convention here, not a value
                    // the methods check for.
                    case "3.1":
                        resultado = Libro_3_1(2, column);
                        break;
                    case "3.2":
                        resultado = Libro_3_2(2, column);
                        break;
                    case "3.3":
                        resultado = Libro_3_3(2, column);
                        break;
                    case "3.4":
                        resultado = Libro_3_4(2, column);
                        break;
                    case "3.5":
                        resultado = Libro_3_5(2, column);
                        break;
                    case "3.6":
                        resultado = Libro_3_6(2, column);
                        break;
                    case "3.7":
                        resultado = Libro_3_7(2, column);
                        break;
                    case "3.8":
                        resultado = Libro_3_8(2, column);
                        break;
                    case "3.9":
                        resultado = Libro_3_9(2, column);
                        break;
                    case "3.11":
                        resultado = Libro_3_11(2, column);
                        break;
                    case "3.12":
                        resultado = Libro_3_12(2, column);
                        break;
                    case "3.13":
                        resultado = Libro_3_13(2, column);
                        break;
                    case "3.14":
                        resultado = Libro_3_14(2, column);
                        break;
                    case "3.15":
                        resultado = Libro_3_15(2, column);
                        break;
                    case "3.16.1":
                        resultado = Libro_3_16_1(2, column);
                        break;
                    case "3.16.2":
                        resultado = Libro_3_16_2(2, column);
                        break;
                    case "3.17":
                        resultado = Libro_3_17(2, column);
                        break;
                    case "3.18":
                        resultado = Libro_3_18(2, column);
                        break;
                    case "3.19":
                        resultado = Libro_3_19(2, column);
                        break;
                    // The three ids share Libro_3_20_24_25 here as well, so their rules stay
                    // matched with their shared descriptions.
                    case "3.20":
                        resultado = Libro_3_20_24_25(2, column);
                        break;
                    case "3.24":
                        resultado = Libro_3_20_24_25(2, column);
                        break;
                    case "3.25":
                        resultado = Libro_3_20_24_25(2, column);
                        break;
                    case "12.1":
                        resultado = Libro_12_1(2, column);
                        break;
                    case "13.1":
                        resultado = Libro_13_1(2, column);
                        break;
                    // Same empty result for unknown ids as the description lookup, so callers can
                    // treat both lookups alike.
                    default:
                        resultado = "";
                        break;
                }

            }
            catch (Exception ex)
            {
                // Logs the exception and falls through to return resultado as it stood when the
                // exception was raised.
                new Datos.LogDatos().Error_Ex(ex, "ArchivoTxt/ObtenerNombreArchivo");
            }
            // Returns the rules text, or an empty string when nothing matched.
            return resultado;
        }

        /// <summary>
        /// Book 3.1 has five columns: period, catalog code, financial statement item code, item
        /// balance and operation state. With indicador 1 the method returns the column's
        /// description; with any other value it returns the column's rules. Column numbers outside
        /// 1 to 5 give an empty string in both modes. For example, Libro_3_1(2, 3) returns the rule
        /// that the item code is checked against table 34, unless column 2 is 09, in which case the
        /// filer may use its own code.
        /// </summary>
        public string Libro_3_1(int indicador, int colum) {
            string resultado = string.Empty;
            try
            {
                // Only the exact value 1 selects descriptions. Values 0, 2, negative numbers and
                // anything else all select the rules branch.
                if (indicador == 1)
                {
                    // Cases are 1-based and follow the column order of the book's layout, so case
                    // 1 is the first column. There is no case 0.
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código del catálogo.";
                            break;
                        case 3:
                            // The embedded \n splits the text into shorter lines. The breaks are
                            // part of the returned value, so every caller gets the text already
                            // wrapped at these points.
                            resultado = "Código del Rubro del Estado \nFinanciero.";
                            break;
                        case 4:
                            resultado = "Saldo del Rubro Contable.";
                            break;
                        case 5:
                            resultado = "Indica el estado de la \noperación.";
                            break;                        
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    // Rules branch. Each text is a numbered list of checks in Spanish, with \n
                    // between items. The numbering lives inside the string, so the items and their
                    // numbers must be edited together.
                    switch (colum)
                    {
                        case 1:
                            // Period rule: required, in AAAAMMDD form, with a month from 01 to 12,
                            // and not later than the reported period. A month part of 13 breaks
                            // item 3. When the period equals the reported one, the state in column
                            // 5 must be '1'; when it is earlier, the state must be anything other
                            // than '1'.
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo " +
                                        "\n5 es igual a '1'. \n6.Si periodo es menor a " +
                                        "\nperiodo informado, entonces " +
                                        "\ncampo 5 es diferente a '1'";
                            break;
                        case 2:
                            // The catalog code is checked against table 22. The same table appears
                            // for column 2 of books 3.18, 3.19 and the shared 3.20/3.24/3.25
                            // method.
                            resultado = "1.Obligatorio.\n2.Validar con parámetro tabla 22.";
                            break;
                        case 3:
                            // Cross-column rule: the item code is normally checked against table
                            // 34. When column 2, the catalog code, is 09, this column may carry
                            // the filer's own code instead.
                            resultado = "1.Obligatorio.\n2.Validar con parámetro tabla 34.\n3.Si campo 2 = 09 se puede " +
                                        "\nutilizar su propio código.";
                            break;
                        case 4:
                            // The balance rule only asks for a value; no sign is required, unlike
                            // the many columns elsewhere that demand "Positivo o '0.00'".
                            resultado = "1. Obligatorio.";
                            break;
                        case 5:
                            // The state column accepts three values: '1' for an operation of the
                            // current period, '8' for an operation from an earlier period that was
                            // not recorded there, and '9' for an operation from an earlier period
                            // that was recorded there. Every Libro_ method in this class has a
                            // state column with these same three values.
                            resultado = "1.Obligatorio.\n2.Registrar '1' cuando la " +
                                        "\noperación corresponde al periodo.\n3.Registrar '8' cuando la " +
                                        "\noperación corresponde a un \nperiodo anterior y NO ha sido " +
                                        "\nanotada en dicho periodo.\n4.Registrar '9' cuando la " +
                                        "\noperación corresponde a un \nperiodo anterior y SI ha sido " +
                                        "\nanotada en dicho periodo.\n";
                            break;
                        // Column numbers outside 1 to 5 return an empty string.
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
            // Returns the chosen text, or the empty string it was initialised with.
            return resultado;
        }
        /// <summary>
        /// Book 3.2 has eight columns: period, account code, bank code, account number, currency,
        /// debit balance, operation state and a free-use column. Column 8 is the only free-use
        /// column among the books in this class, and its rule says that when it is unused, neither
        /// its data nor its separators are written. As with every book, indicador 1 selects
        /// descriptions and any other value selects rules.
        /// </summary>
        public string Libro_3_2(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            // The account code is broken down into subaccounts at the deepest
                            // digit level used, following structure 5.3. Books 3.9, 3.11, 3.13 and
                            // 3.15 reuse this wording for their account columns.
                            resultado = "Código de la cuenta contable " +
                                        "\ndesagregado en subcuentas " +
                                        "\nal nivel máximo de " +
                                        "\ndígitos utilizado, según la " +
                                        "\nestructura 5.3.";
                            break;
                        case 3:
                            resultado = "Código de la Entidad financiera " +
                                        "\na la que corresponde la cuenta.";
                            break;
                        case 4:
                            resultado = "Número de la cuenta de la " +
                                        "\nEntidad Financiera.";
                            break;
                        case 5:
                            resultado = "Tipo de moneda correspondiente " +
                                        "\na la cuenta.";
                            break;
                        case 6:
                            // Only a debit balance has a column here; the layout has no separate
                            // credit balance column.
                            resultado = "Saldo deudor de la cuenta.";
                            break;
                        case 7:
                            resultado = "Indica el estado de la operación.";
                            break;
                        case 8:
                            // Of the eight columns, only this one is described as free to use as
                            // the filer sees fit.
                            resultado = "Campos de libre utilización.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD.\n3. 01 <= MM <= 12.\n4.Menor o igual al periodo "+ 
                                        "\ninformado.\n5.Si el periodo es igual a periodo" +
                                        "\ninformado, campo 5 es igual " +
                                        "\na '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            resultado = "1. Obligatorio.\n2.Si el campo 8 es igual a '1', " +
                                        "\nconsignar la Cuenta Contable del " +
                                        "\nperiodo que se está informando.\n3.Si el campo 8 es igual a '8', " +
                                        "\nconsignar la Cuenta Contable " +
                                        "\nque corresponda al periodo en " +
                                        "\nque se omitió la anotación. " +
                                        "\nPara modificaciones posteriores " +
                                        "\nse hará referencia a esta " +
                                        "\ncuenta asociada a su periodo.\n4.Si el campo 8 es igual a '9', " +
                                        "\nconsignar la Cuenta Contable " +
                                        "\nque corresponda al periodo que " +
                                        "\nse modifica.\n";
                            break;
                        case 3:
                            // Bank code rule: required and checked against table 3. The value '99'
                            // stands for cash, and column 4 depends on it.
                            resultado = "Se registra el código de Banco, " +
                                        "\nver hoja Códigos de Bancos.\n1.Obligatorio.\n2.Validar con parámetro tabla 3.\n3.Consignar '99' en caso de " +
                                        "\nefectivo.\n";
                            break;
                        case 4:
                            // Cross-column rule with column 3. When the bank code is 99 (cash),
                            // the account number must be "-"; for any other bank code it must not
                            // be "-". For example, bank 99 with account "-" passes, and bank 99
                            // with a real account number fails.
                            resultado = "1. Obligatorio.\n2.Si campo3 = 99 " +
                                        "\nentonces campo4 será “-“." +
                                        "\n3. 4.2.Si campo3 <> 99 " +
                                        "\nentonces campo4 <> “-“\n";
                            break;
                        case 5:
                            // The currency is checked against table 4. This is the only book here
                            // with a currency column.
                            resultado = "Se registra el tipo de moneda, " +
                                        "\nver hoja Tipos de Moneda\n1.Obligatorio\n2.Validar con parámetro tabla 4.\n";
                            break;
                        case 6:
                            // The debit balance must be positive or '0.00'. Negative values are
                            // not allowed here, unlike several amount columns elsewhere.
                            resultado = "1.Obligatorio.\n2.Positivo o '0.00'.\n3.Excluyente con el campo 7";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.\n2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un " +
                                        "\nperiodo anterior y NO ha sido " +
                                        "\nanotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un " +
                                        "\nperiodo anterior y SI ha sido " +
                                        "\nanotada en dicho periodo.";
                            break;
                        case 8:
                            // Column 8 is optional. When it is unused, both its data and its
                            // separator bars are left out of the line, so the line ends at the
                            // state column.
                            resultado = "1.En caso de no tener la necesidad " +
                                        "\nde utilizarlos, no incluya ni " +
                                        "\nla información ni los palotes.";
                            break;
                        // Column numbers outside 1 to 8 fall here and return an empty string.
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Returns the chosen text, or an empty string.
            return resultado;
        }

        /// <summary>
        /// Book 3.3 has nine columns: period, unique operation code, entry number, client ID type,
        /// client ID number, client name, document date, receivable amount and operation state.
        /// Books 3.4 and 3.5 use the same column order and the same rules. They differ in whose ID
        /// and amount the texts name and in how column 7's date is worded.
        /// </summary>
        public string Libro_3_3(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            // The unique operation code is the primary key of the accounting
                            // software for the entry. It must match the code used in the journal
                            // book, which links this row to its journal entry.
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única " +
                                        "\no clave única o clave primaria " +
                                        "\ndel software contable que identifica " +
                                        "\nde manera unívoca el asiento " +
                                        "\ncontable. Debe ser el mismo " +
                                        "\nconsignado en el Libro Diario.";
                            break;
                        case 3:
                            // Entry number: its first character marks the kind of entry. 'A' is
                            // the opening entry of the year, 'M' is a monthly movement or
                            // adjustment, and 'C' is the closing entry.
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el " +
                                        "\ncampo 2.\n" +
                                        "El primer dígito debe ser: " +
                                        "\n'A' para el asiento de " +
                                        "\napertura del ejercicio,\n" +
                                        "'M' para los asientos de " +
                                        "\nmovimientos o ajustes del " +
                                        "\nmes o 'C' para el asiento de " +
                                        "\ncierre del ejercicio.";
                            break;
                        case 4:
                            resultado = "Tipo de Documento de " +
                                        "\nIdentidad del cliente.";
                            break;
                        case 5:
                            resultado = "Número de Documento de " +
                                        "\nIdentidad del cliente.";
                            break;
                        case 6:
                            resultado = "Apellidos y Nombres, " +
                                        "\nDenominación o Razón " +
                                        "\nSocial del cliente.";
                            break;
                        case 7:
                            resultado = "Fecha de emisión o fecha " +
                                        "\nde referencia del Comprobante " +
                                        "\nde Pago.";
                            break;
                        case 8:
                            resultado = "Monto de cada cuenta por " +
                                        "\ncobrar del cliente.";
                            break;
                        case 9:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Validar formato AAAAMMDD. \n3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo " +
                                        "\n5 es igual a '1'. \n6.Si periodo es menor a " +
                                        "\nperiodo informado, entonces " +
                                        "\ncampo 5 es diferente a '1'";
                            break;
                        case 2:
                            // The code to write depends on the state in column 9. With '1', use
                            // the code of the operation being reported. With '8', use the code
                            // from the period where the entry was omitted; later changes refer
                            // back to that code. With '9', use the code of the original operation
                            // being modified.
                            resultado = "1. Obligatorio.\n2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación " +
                                        "\nque se está informando.\n3.Si el campo 9 es igual a '8', consignar el Código Único de la Operación(CUO) que corresponda al periodo en que se omitió la anotación.\n" +
                                        "Para modificaciones posteriores " +
                                        "\nse hará referencia a este " +
                                        "\nCódigo Único de la Operación(CUO).\n" +
                                        "4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único " +
                                        "\nde la Operación(CUO de " +
                                        "\nla operación original que se modifica.\n";
                            break;
                        case 3:
                            // The rule enforces only the first character of the entry number. The
                            // rest of the value is not constrained by this text.
                            resultado = "1. Obligatorio.\n 2.El primer dígito debe ser: " +
                                        "\nA, M o C.";
                            break;
                        case 4:
                            // The ID type is checked against table 2. Every book in this class
                            // that carries a person's ID type points to the same table.
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 2.";
                            break;
                        case 5:
                            // The ID number follows the general rule tied to document type and
                            // number, so its valid form depends on the type chosen in column 4.
                            resultado = "1. Obligatorio.\n 2.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.)";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            // The document date may be no later than the reported period and no
                            // later than the period in column 1. It has to pass both checks.
                            resultado = "1. Obligatorio.\n 2.Menor o igual al periodo " +
                                        "\ninformado.\n3.Menor o igual al periodo " +
                                        "\nseñalado en el campo 1.";
                            break;
                        case 8:
                            // The receivable is normally positive or '0.00'. Negative values are
                            // allowed only by exception.
                            resultado = "1. Obligatorio.\n 2.Positivo o '0.00'.\n ." +
                                        "Excepcionalmente permitirá " +
                                        "\nnegativo.";
                            break;
                        case 9:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.4 uses the same nine-column layout and rules as 3.3. The parties are
        /// shareholders, partners or staff, and column 7 is the start date of the operation rather
        /// than a document date. With indicador 1 the method returns descriptions; with any other
        /// value, rules.
        /// </summary>
        public string Libro_3_4(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única o " +
                                        "\nclave única o clave primaria del" +
                                        "\n software contable que identifica " +
                                        "\nde manera unívoca el asiento contable. " +
                                        "\nDebe ser el mismo consignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento "+
                                        "\ncontable identificado en el campo 2.\n"+
                                        "El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del ejercicio,\n"+
                                        "'M' para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para el asiento " +
                                        "\nde cierre del ejercicio.";
                            break;
                        case 4:
                            // Columns 4 to 6 describe a shareholder, partner or staff member
                            // rather than a client. Only the wording differs from 3.3.
                            resultado = "Tipo de Documento de Identidad " +
                                        "\ndel accionista, socio o personal.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad " +
                                        "\ndel accionista, socio o personal.";
                            break;
                        case 6:
                            resultado = "Apellidos y Nombres, Denominación " +
                                        "\no Razón Social del accionista, " +
                                        "\nsocio o personal.";
                            break;
                        case 7:
                            // Here the date is the start of the operation, but the rule in the
                            // else branch is the same period-bound check used for document dates
                            // in 3.3.
                            resultado = "Fecha de inicio de la operación.";
                            break;
                        case 8:
                            resultado = "Monto de cada cuenta por cobrar " +
                                        "\ndel accionista, socio o personal.";
                            break;
                        case 9:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n 2.Validar formato AAAAMMDD. \n3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            // The state in column 9 decides which unique operation code goes here:
                            // current ('1'), omitted earlier ('8') or modified earlier ('9').
                            resultado = "1. Obligatorio.\n2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) de la operación que se está " +
                                        "\ninformando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único " +
                                        "\nde la Operación(CUO) que corresponda al " +
                                        "\nperiodo en que se omitió la" +
                                        "\n anotación." +
                                        "\n Para modificaciones posteriores " +
                                        "\nse hará referencia a este Código " +
                                        "\nÚnico de la Operación(CUO).\n4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO de la operación original que " +
                                        "\nse modifica.\n";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n 2.El primer dígito debe ser: " +
                                        "\nA, M o C.";
                            break;
                        case 4:
                            // Same ID-type table as 3.3, so the two books accept identical type
                            // codes.
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 2.";
                            break;
                        case 5:
                            resultado = "1. Obligatorio.\n2.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.)";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.\n 2.Menor o igual al periodo " +
                                        "\ninformado.\n3.Menor o igual al periodo " +
                                        "\nseñalado en el campo 1.";
                            break;
                        case 8:
                            // Like 3.3, the amount is positive or '0.00', with negatives allowed
                            // by exception.
                            resultado = "1. Obligatorio.\n 2.Positivo o '0.00'.\n .Excepcionalmente permitirá " +
                                        "\nnegativo.";
                            break;
                        case 9:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.5 covers receivables from third parties and again follows the nine-column layout
        /// and rules of 3.3. Column 7 may hold either a document date or an operation start date.
        /// Column numbers outside 1 to 9 return an empty string in both modes.
        /// </summary>
        public string Libro_3_5(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única o clave " +
                                        "\núnica o clave primaria del software " +
                                        "\ncontable que identifica de manera " +
                                        "\nunívoca el asiento contable. Debe " +
                                        "\nser el mismo consignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        "El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del ejercicio,\n" +
                                        "'M' para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para el asiento " +
                                        "\nde cierre del ejercicio.";
                            break;
                        case 4:
                            // Columns 4 to 6 identify the third party. Only the wording differs
                            // from 3.3 and 3.4.
                            resultado = "Tipo de Documento de Identidad del " +
                                        "\ntercero.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad del " +
                                        "\ntercero.";
                            break;
                        case 6:
                            resultado = "Apellidos y Nombres, Denominación " +
                                        "\no Razón Social de terceros.";
                            break;
                        case 7:
                            // Column 7 accepts either kind of date, and both are held to the same
                            // period rule in the else branch.
                            resultado = "Fecha de emisión del Comprobante "+
                                        "\nde Pago o Fecha de inicio de la " +
                                        "\noperación.";
                            break;
                        case 8:
                            resultado = "Monto de cada cuenta por " +
                                        "\ncobrar del tercero.";
                            break;
                        case 9:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n 2.Validar formato AAAAMMDD. \n3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo 5 es " +
                                        "\nigual a '1'. \n6.Si periodo es menor a " +
                                        "\nperiodo informado, entonces " +
                                        "\ncampo 5 es diferente a '1'";
                            break;
                        case 2:
                            // The code chosen here depends on the state in column 9: '1', '8' or
                            // '9', as in 3.3.
                            resultado = "1. Obligatorio.\n 2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) de la operación que se está " +
                                        "\ninformando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único de " +
                                        "\nla Operación(CUO) que corresponda al " +
                                        "\nperiodo en que se omitió la anotación." +
                                        "\n Para modificaciones posteriores " +
                                        "\nse hará referencia a este Código " +
                                        "\nÚnico de la Operación(CUO).\n4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO de la operación " +
                                        "\noriginal que se modifica.\n";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n2.El primer dígito debe ser: A, M o C.";
                            break;
                        case 4:
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 2.";
                            break;
                        case 5:
                            resultado = "1. Obligatorio.\n2.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.)";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            // The date cannot be later than the reported period or the period in
                            // column 1.
                            resultado = "1. Obligatorio.\n2.Menor o igual al periodo " +
                                        "\ninformado.\n3.Menor o igual al periodo señalado " +
                                        "\nen el campo 1.";
                            break;
                        case 8:
                            // Normally positive or '0.00', with negatives by exception.
                            resultado = "1. Obligatorio.\n 2.Positivo o '0.00'.\n" +
                                        "Excepcionalmente permitirá negativo.";
                            break;
                        case 9:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.6 has twelve columns: period, unique operation code, entry number, debtor ID
        /// type, debtor ID number, debtor name, voucher type, voucher series, voucher number, date,
        /// provision amount and operation state. It lists provisions against debtors, so columns 7
        /// to 9 identify the voucher of the provisioned receivable when there is one.
        /// </summary>
        public string Libro_3_6(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única o clave " +
                                        "\núnica o clave primaria del software " +
                                        "\ncontable que identifica de manera " +
                                        "\nunívoca el asiento contable. Debe ser el " +
                                        "\nmismo consignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        "El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del " +
                                        "\nejercicio,\n" +
                                        "'M' para los asientos de " +
                                        "\nmovimientos o ajustes del " +
                                        "\nmes o 'C' para el asiento de cierre " +
                                        "\ndel ejercicio.";
                            break;
                        case 4:
                            // Columns 4 to 6 identify the debtor behind the provision.
                            resultado = "Tipo de Documento de Identidad " +
                                        "\ndel deudor.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad " +
                                        "\ndel deudor.";
                            break;
                        case 6:
                            resultado = "Apellidos y Nombres, Denominación " +
                                        "\no Razón Social del deudor.";
                            break;
                        case 7:
                            // Columns 7 to 9 identify the voucher of the provisioned receivable,
                            // only when one applies. Their rules in the else branch say what to
                            // write when there is none.
                            resultado = "Tipo de Comprobante de Pago de " +
                                        "\nla cuenta por cobrar provisionada, " +
                                        "\nen caso sea aplicable.";
                            break;
                        case 8:
                            // The series can also be the serial number of a cash register, so it
                            // is not always a voucher series.
                            resultado = "Número serie del comprobante de pago o " +
                                        "\ndocumento o número de serie de la maquina " +
                                        "\nregistradora de la cuenta por cobrar provisionada, " +
                                        "\nen caso sea aplicable.";
                            break;
                        case 9:
                            resultado = "Número de Comprobante de Pago " +
                                        "\nde la cuenta por cobrar provisionada, " +
                                        "\nen caso sea aplicable.";
                            break;
                        case 10:
                            resultado = "Fecha de emisión del Comprobante "+
                                        "\nde Pago o Fecha de inicio de la " +
                                        "\noperación.";
                            break;
                        case 11:
                            // Each provision is reported as its own row with its own amount.
                            resultado = "Monto de cada provisión del deudor.";
                            break;
                        case 12:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n " +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual " +
                                        "\na '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            resultado = "1. Obligatorio.\n2.Si el campo 9 es igual a '1', consignar " +
                                        "\nel Código Único de la Operación(CUO) " +
                                        "\nde la operación que se está informando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único de " +
                                        "\nla Operación(CUO) que corresponda " +
                                        "\nal periodo en que se omitió la " +
                                        "\nanotación.\n Para modificaciones posteriores " +
                                        "\nse hará referencia a este " +
                                        "\nCódigo Único de la Operación(CUO).\n4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único " +
                                        "\nde la Operación(CUO de la operación " +
                                        "\noriginal que se modifica.\n";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n 2.El primer dígito debe ser: A, M o C.";
                            break;
                        case 4:
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 2.";
                            break;
                        case 5:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Aplicar Regla General (tipo y nro.doc.)";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            // The voucher type is checked against table 10. When there is no
                            // voucher, '00' is written, which keeps the column required yet
                            // fillable.
                            resultado = "1. Obligatorio.\n " +
                                        "2.Validar con parámetro tabla 10.\n3.En caso de no existir, registrar '00'";
                            break;
                        case 8:
                            // The series must be positive only when it is numeric, so an
                            // alphanumeric series is not held to that check. It also follows the
                            // general rule on type and number.
                            resultado = "1. Obligatorio.\n2.Positivo, de ser numérico.\n " +
                                        "3.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.)";
                            break;
                        case 9:
                            // The voucher number follows the general rule for the document type
                            // given in column 7.
                            resultado = "1. Obligatorio.\n2.Aplicar Regla General (por " +
                                        "\ntipo doc.).";
                            break;
                        case 10:
                            // Same date bounds as other books: no later than the reported period
                            // or the period in column 1.
                            resultado = "1. Obligatorio.\n2.Menor o igual al periodo " +
                                        "\ninformado.\n3.Menor o igual al periodo " +
                                        "\nseñalado en el campo 1.";
                            break;
                        case 11:
                            // Provision amounts are negative or '0.00', the opposite sign of the
                            // receivable amounts in 3.3 to 3.5.
                            resultado = "1. Obligatorio.\n " +
                                        "2.Negativo o '0.00'";
                            break;
                        case 12:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo " +
                                        "\nanterior y NO ha sido anotada en dicho " +
                                        "\nperiodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo " +
                                        "\nanterior y SI ha sido anotada en dicho " +
                                        "\nperiodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.7 lists inventory items in twelve columns: period, catalog code, item type, own
        /// item code, standard item code, description, unit of measure, valuation method, quantity,
        /// unit cost, total cost and operation state. Several columns are checked against parameter
        /// tables (13, 5, 6 and 14), and column 11 must equal column 9 times column 10.
        /// </summary>
        public string Libro_3_7(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            // The catalog code picks which catalog the item codes refer to. Its
                            // rule checks it against table 13.
                            resultado = "Código del catálogo utilizado";
                            break;
                        case 3:
                            resultado = "Tipo de existencia.";
                            break;
                        case 4:
                            resultado = "Código propio de la existencia " +
                                        "\ncorrespondiente al catálogo señalado " +
                        "\nen el campo 5.";
                            break;
                        case 5:
                            // The standard code comes from a yearly catalog of goods, services and
                            // works; its structure is spelled out in the rule for column 5.
                            resultado = "Código de la existencia, de " +
                                        "\nacuerdo al Catálogo Único de Bienes, " +
                                        "\nServicios y Obras (*)  establecido por " +
                                        "\nel Organismo Supervisor de las " +
                                        "\nContrataciones del Estado (OSCE) " +
                                        "\nvigente cada año.";
                            break;
                        case 6:
                            resultado = "Descripción de la existencia.";
                            break;
                        case 7:
                            resultado = "Código de la Unidad de medida de la " +
                                        "\nexistencia.";
                            break;
                        case 8:
                            resultado = "Código del método de valuación utilizado.";
                            break;
                        case 9:
                            resultado = "Cantidad de la existencia.";
                            break;
                        case 10:
                            resultado = "Costo unitario de la existencia.";
                            break;
                        case 11:
                            resultado = "Costo total.";
                            break;
                        case 12:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n " +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo informado, " +
                                        "\ncampo 5 es igual a '1'. \n6.Si periodo es menor a periodo informado, " +
                                        "\nentonces campo 5 es diferente a '1'";
                            break;
                        case 2:
                            // Catalog code checked against table 13. The same table is used for
                            // catalog columns in books 12.1 and 13.1.
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 13";
                            break;
                        case 3:
                            // Item type is checked against table 5, again the same table that 12.1
                            // and 13.1 use for their item type column.
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 5";
                            break;
                        case 4:
                            resultado = "1. Obligatorio.\n2.Según catálogo utilizado " +
                                        "\n(campo 5)";
                            break;
                        case 5:
                            // The standard code has sixteen digits. The first eight are the
                            // classification, split into two digits each for segment, family,
                            // class and commodity; the last eight are the item id. For example,
                            // classification 12345678 with no item id is written 1234567800000000,
                            // with eight zeros at the end.
                            resultado = "1.Los 8 primeros dígitos corresponden " +
                                        "\nal código de clasificación. Los primeros " +
                                        "\n2 dígitos identifican el 'Segmento', " +
                                        "\nlos 2 siguientes a la 'Familia', los " +
                                        "\n2 siguientes a la 'Clase' y los dos " +
                                        "\nsiguientes al 'Commodity'.\n" +
                                        "2.Los 8 últimos dígitos corresponden al " +
                                        "\nCódigo de identificación del Item " +
                                        "\nestablecido por el OCSE.\n" +
                                        "De no existir dicho Item se deberá " +
                                        "\nincluir 8 ceros(00000000).";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            // Unit of measure is checked against table 6, shared with books 3.8,
                            // 12.1 and 13.1.
                            resultado = "1.Obligatorio.\n2.Validar con parámetro tabla 6";
                            break;
                        case 8:
                            // Valuation method is checked against table 14, the same table 13.1
                            // uses for its column 17.
                            resultado = "1.Obligatorio.\n2.Validar con parámetro tabla 14";
                            break;
                        case 9:
                            // Quantity must be positive, without the "or '0.00'" allowance that
                            // the cost columns carry.
                            resultado = "1.Obligatorio.\n2.Positivo";
                            break;
                        case 10:
                            // Unit cost is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1.Obligatorio.\n2.Positivo o '0.00'.\n" +
                                        "3.Excepcionalmente permitirá negativo.";
                            break;
                        case 11:
                            // Total cost is the product of columns 9 and 10. For example, 4 units
                            // at 12.50 give a total of 50.00. A row whose total does not match
                            // that product breaks this rule.
                            resultado = "1.Obligatorio.\n" +
                                        "2.El dato de este campo es producto " +
                                        "\nde multiplicar el dato del campo '9' " +
                                        "\npor el dato del campo '10'";
                            break;
                        case 12:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación corresponde " +
                                        "\nal periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.8 lists securities in twelve columns: period, unique operation code, entry
        /// number, issuer ID type, issuer ID number, issuer name, unit of measure code, nominal
        /// unit value, number of titles, total book cost, total book provision and operation state.
        /// The cost and provision columns carry opposite signs.
        /// </summary>
        public string Libro_3_8(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única o clave " +
                                        "\núnica o clave primaria del software " +
                                        "\ncontable que identifica de manera unívoca " +
                                        "\nel asiento contable. Debe ser el mismo " +
                                        "\nconsignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        "El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del " +
                                        "\nejercicio,\n" +
                                        " 'M' para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para " +
                                        "\nel asiento de cierre del ejercicio.";
                            break;
                        case 4:
                            resultado = "Tipo de Documento de Identidad del " +
                                        "\nemisor.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad del " +
                                        "\nemisor.";
                            break;
                        case 6:
                            resultado = "Apellidos y Nombres, Denominación o " +
                                        "\nRazón Social del emisor.";
                            break;
                        case 7:
                            // Column 7 reuses the unit-of-measure wording of inventory books, and
                            // its rule checks it against table 6.
                            resultado = "Código de la Unidad de medida de la " +
                                        "\nexistencia.";
                            break;
                        case 8:
                            // Nominal value and number of titles are only marked required in the
                            // rules branch, with no sign or format check.
                            resultado = "Valor nominal unitario del Título.";
                            break;
                        case 9:
                            resultado = "Cantidad de Títulos.";
                            break;
                        case 10:
                            // Cost and provision are reported as separate totals, so the net book
                            // value is their sum with the provision's negative sign.
                            resultado = "Valor en libros - Costo total de los " +
                                        "\nTítulos.";
                            break;
                        case 11:
                            resultado = "Valor en Libros - Provisión total de " +
                                        "\nlos Títulos.";
                            break;
                        case 12:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1.Obligatorio.\n2.Validar formato AAAAMMDD. \n " +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo 5 es " +
                                        "\nigual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            // The state in column 12 decides which unique operation code is
                            // written: current ('1'), omitted earlier ('8') or modified earlier
                            // ('9').
                            resultado = "1. Obligatorio.\n2.Si el campo 12 es igual a '1', " +
                                        "\nconsignar el Código Único de la Operación(CUO) " +
                                        "\nde la operación que se está informando.\n3.Si el campo 12 es igual a '8', consignar el " +
                                        "\nCódigo Único de la Operación(CUO) " +
                                        "\nque corresponda al periodo en " +
                                        "\nque se omitió la anotación.\n" +
                                        "Para modificaciones posteriores se " +
                                        "\nhará referencia a este Código Único de " +
                                        "\nla Operación(CUO).\n4.Si el campo 12 es igual a '9', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  de la operación original " +
                                        "\nque se modifica";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            // When the issuer has no ID, '0' is written for the type. Column 5
                            // gets the same fallback.
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 2.\n " +
                                        "3.En caso de no existir registrar '0'";
                            break;
                        case 5:
                            // The ID number falls back to '0' when no ID exists, matching the
                            // fallback of column 4.
                            resultado = "1. Obligatorio.\n2.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.). 3.En caso de no existir " +
                                        "\nregistrar '0'";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.\n2.Validar con parámetro tabla 6";
                            break;
                        case 8:
                            // Columns 8 and 9 are only required, with no sign or format rule.
                            resultado = "1. Obligatorio.";
                            break;
                        case 9:
                            resultado = "1. Obligatorio.";
                            break;
                        case 10:
                            // Book cost is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1. Obligatorio.\n2.Positivo o '0.00'.\n " +
                                        "3.Excepcionalmente permitirá negativo.";
                            break;
                        case 11:
                            // The provision is normally negative or '0.00', with positives by
                            // exception, mirroring column 10's sign rule.
                            resultado = "1. Obligatorio.\n2.Negativo o '0.00'.\n " +
                                        "3.Excepcionalmente permitirá positivo.";
                            break;
                        case 12:
                            resultado = "1. Obligatorio.\n2.Registrar '1' cuando la operación \n" +
                                        "corresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.9 lists intangibles in nine columns: period, unique operation code, entry number,
        /// start date, account code, description, book value, accumulated amortization and
        /// operation state. Value and amortization carry opposite signs, as in the cost and
        /// provision pair of 3.8.
        /// </summary>
        public string Libro_3_9(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación (CUO),\n" +
                                        "que es la llave única o clave única\n " +
                                        "o clave primaria del software contable " +
                                        "\nque identifica de manera unívoca el asiento " +
                                        "\ncontable. Debe ser el mismo " +
                                        "\nconsignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento contable " +
                                        "\nidentificado en el campo 2.\n" +
                                        "El primer dígito debe ser: 'A' para " +
                                        "\nel asiento de apertura del ejercicio,\n " +
                                        "'M' para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para el " +
                                        "\nasiento de cierre del ejercicio.";
                            break;
                        case 4:
                            // The start date is held to the usual period bounds in the rules
                            // branch.
                            resultado = "Fecha de inicio de la operación.";
                            break;
                        case 5:
                            // The account is tied to the obligation and broken down to the deepest
                            // subaccount level used, per structure 5.3.
                            resultado = "Código de la cuenta contable asociada " +
                                        "\na la obligación y desagregado en " +
                                        "\nsubcuentas al nivel máximo de dígitos " +
                                        "\nutilizado, según la estructura 5.3.";
                            break;
                        case 6:
                            resultado = "Descripción del intangible.";
                            break;
                        case 7:
                            resultado = "Valor contable del intangible.";
                            break;
                        case 8:
                            resultado = "Amortización contable acumulada.";
                            break;
                        case 9:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Validar formato AAAAMMDD. \n3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo informado, " +
                                        "campo 5 es igual a '1'. \n6.Si periodo es menor a periodo informado, " +
                                        "entonces campo 5 es diferente a '1'";
                            break;
                        case 2:
                            // The state in column 9 decides which unique operation code goes here,
                            // with the same three cases as in 3.3.
                            resultado = "1. Obligatorio.\n " +
                                        "2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de " +
                                        "\nla Operación(CUO) de la " +
                                        "\noperación que se está informando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único de " +
                                        "\nla Operación(CUO) que corresponda " +
                                        "\nal periodo en que se omitió " +
                                        "\nla anotación \n" +
                                        "Para modificaciones posteriores " +
                                        "\nse hará referencia a este Código " +
                                        "\nÚnico de la Operación(CUO).\n" +
                                        "4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación original que se " +
                                        "\nmodifica.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            // No later than the reported period and no later than the period in
                            // column 1.
                            resultado = "1. Obligatorio.\n2.Menor o igual al periodo " +
                                        "\ninformado.\n3.Menor o igual al periodo " +
                                        "\nseñalado en el campo 1.";
                            break;
                        case 5:
                            // The account code needs at least three digits and at most the deepest
                            // level the filer's chart uses. A two-digit code fails the first
                            // bound.
                            resultado = "1. Obligatorio.\n2.Desde tres dígitos hasta " +
                                        "\nel nivel el nivel máximo de " +
                                        "\ndígitos utilizado por cuenta " +
                                        "\ncontable.";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            // Book value is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1. Obligatorio.\n2.Positivo o '0.00'.\n" +
                                        "3.Excepcionalmente permitirá negativo.";
                            break;
                        case 8:
                            // Accumulated amortization is normally negative or '0.00', with
                            // positives by exception.
                            resultado = "1. Obligatorio.\n2.Negativo o '0.00'. " +
                                        "\n3.Excepcionalmente permitirá positivo";
                            break;
                        case 9:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.11 lists balances with workers in ten columns: period, unique operation code,
        /// entry number, account code, worker ID type, worker ID number, worker code, worker name,
        /// final balance and operation state. Unlike 3.3, the account code comes before the ID
        /// columns, so columns 5 to 8 hold the worker's data.
        /// </summary>
        public string Libro_3_11(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación (CUO),\n " +
                                        "que es la llave única o clave " +
                                        "\núnica o clave primaria del software " +
                                        "\ncontable que identifica de manera " +
                                        "\nunívoca el asiento contable. Debe " +
                                        "\nser el mismo consignado en el " +
                                        "\nLibro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el " +
                                        "\ncampo 2.\n" +
                                        " El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del " +
                                        "\nejercicio, 'M'\n para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para el " +
                                        "\nasiento de cierre del ejercicio.";
                            break;
                        case 4:
                            // The account code is broken down to the deepest subaccount level
                            // used, per structure 5.3. Its rule only marks it required.
                            resultado = "Código de la cuenta contable " +
                                        "\ndesagregado en subcuentas al " +
                                        "\nnivel máximo de dígitos utilizado, " +
                                        "\nsegún la estructura 5.3.";
                            break;
                        case 5:
                            resultado = "Tipo de Documento de Identidad " +
                                        "\ndel trabajador.";
                            break;
                        case 6:
                            resultado = "Número de Documento de Identidad " +
                                        "\ndel trabajador.";
                            break;
                        case 7:
                            // Worker code and name are required but have no table or format rule.
                            resultado = "Código del trabajador.";
                            break;
                        case 8:
                            resultado = "Apellidos y Nombres del trabajador.";
                            break;
                        case 9:
                            resultado = "Saldo Final.";
                            break;
                        case 10:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual " +
                                        "\na '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 " +
                                        "\nes diferente a '1'";
                            break;
                        case 2:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  de la operación que " +
                                        "\nse está informando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  que corresponda al " +
                                        "\nperiodo en que se omitió la anotación " +
                                        "\nPara modificaciones posteriores se " +
                                        "\nhará referencia a este Código " +
                                        "\nÚnico de la Operación(CUO).\n" +
                                        "4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación " +
                                        "\noriginal que se modifica.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n " +
                                        "2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            resultado = "1. Obligatorio.";
                            break;
                        case 5:
                            // Worker ID type is checked against table 2.
                            resultado = "1. Obligatorio. " +
                                        "\n2.Validar con parámetro tabla 2";
                            break;
                        case 6:
                            // The ID number follows the general rule on document type and number.
                            resultado = "1. Obligatorio.\n2.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.)";
                            break;
                        case 7:
                            resultado = "1.Obligatorio.";
                            break;
                        case 8:
                            resultado = "1.Obligatorio.";
                            break;
                        case 9:
                            // Final balance is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1. Obligatorio. " +
                                        "\n2.Positivo o '0.00'. " +
                                        "\n3.Excepcionalmente permitirá negativo";
                            break;
                        case 10:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.12 lists amounts payable to suppliers in nine columns: period, unique operation
        /// code, entry number, supplier ID type, supplier ID number, document date, supplier name,
        /// amount and operation state. Unlike 3.3, the date is column 6 and the name column 7, so
        /// column indexes must not be copied between the two books.
        /// </summary>
        public string Libro_3_12(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación (CUO),\n " +
                                        "que es la llave única o clave única\n " +
                                        "o clave primaria del software contable " +
                                        "\nque identifica de manera unívoca " +
                                        "\nel asiento contable. Debe ser el mismo " +
                                        "\nconsignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        " El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del ejercicio, " +
                                        "\n'M'\n para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para el " +
                                        "\nasiento de cierre del ejercicio.";
                            break;
                        case 4:
                            resultado = "Tipo de Documento de Identidad del " +
                                        "\nproveedor.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad del " +
                                        "\nproveedor.";
                            break;
                        case 6:
                            // The document date sits before the supplier name here, the reverse of
                            // the client receivables book.
                            resultado = "Fecha de emisión del Comprobante " +
                                        "\nde Pago.";
                            break;
                        case 7:
                            resultado = "Apellidos y Nombres, Denominación " +
                                        "\no Razón Social del proveedor.";
                            break;
                        case 8:
                            resultado = "Monto de cada cuenta por pagar " +
                                        "\nal proveedor.";
                            break;
                        case 9:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            // The state in column 9 decides which unique operation code is
                            // written: current ('1'), omitted earlier ('8') or modified earlier
                            // ('9').
                            resultado = "1. Obligatorio.\n " +
                                        "2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  de la operación que " +
                                        "\nse está informando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  que corresponda al " +
                                        "\nperiodo en que se omitió la anotación " +
                                        "\nPara modificaciones posteriores se " +
                                        "\nhará referencia a este Código " +
                                        "\nÚnico de la Operación(CUO).\n" +
                                        "4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación " +
                                        "\noriginal que se modifica.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n " +
                                        "2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            // Supplier ID type is checked against table 2.
                            resultado = "1. Obligatorio. \n 2.Validar con parámetro tabla 2";
                            break;
                        case 5:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Aplicar Regla General (tipo y " +
                                        "\nnro.doc.)";
                            break;
                        case 6:
                            // Column 6, the date, has the usual bounds: no later than the reported
                            // period or the period in column 1.
                            resultado = "1. Obligatorio. " +
                                        "\n 2.Menor o igual al periodo " +
                                        "\ninformado.\n3.Menor o igual al periodo " +
                                        "\nseñalado en el campo 1.";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.";
                            break;
                        case 8:
                            // The payable amount is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1. Obligatorio.\n " +
                                        "2.Positivo o '0.00'.\n " +
                                        "3.Excepcionalmente permitirá " +
                                        "\nnegativo.";
                            break;
                        case 9:
                            resultado = "1. Obligatorio.\n 2.Registrar '1' cuando la operación corresponde " +
                                        "al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.13 lists other amounts payable to third parties in ten columns: period, unique
        /// operation code, entry number, ID type, ID number, date, name, account code, pending
        /// amount and operation state. Its date and name order matches 3.12, and it adds an account
        /// column before the amount.
        /// </summary>
        public string Libro_3_13(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación (CUO),\n " +
                                        "que es la llave única o clave única\n " +
                                        "o clave primaria del software contable " +
                                        "\nque identifica de manera unívoca el " +
                                        "\nasiento contable. Debe ser el mismo " +
                                        "\nconsignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        " El primer dígito debe ser: 'A' para " +
                                        "\nel asiento de apertura del " +
                                        "\nejercicio, 'M'\n para los asientos de movimientos o " +
                                        "\najustes del mes o 'C' para el " +
                                        "\nasiento de cierre del ejercicio.";
                            break;
                        case 4:
                            resultado = "Tipo de Documento de Identidad del " +
                                        "\ntercero.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad del " +
                                        "\ntercero.";
                            break;
                        case 6:
                            // Either a document date or an operation start date may go in column
                            // 6, and both meet the same date bounds.
                            resultado = "Fecha de emisión del Comprobante " +
                                         "\nde Pago o Fecha de inicio de la " +
                                        "\noperación.";
                            break;
                        case 7:
                            resultado = "Apellidos y Nombres de terceros.";
                            break;
                        case 8:
                            // The account is linked to the obligation and broken down to the
                            // deepest subaccount level used, per structure 5.3.
                            resultado = "Código de la cuenta contable " +
                                        "\nasociada a la obligación y desagregado " +
                                        "\nen subcuentas al nivel máximo de " +
                                        "\ndígitos utilizado, según la estructura " +
                                        "\n5.3.";
                            break;
                        case 9:
                            resultado = "Monto pendiente de pago al tercero.";
                            break;
                        case 10:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo 5 " +
                                        "\nes igual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo " +
                                        "\n5 es diferente a '1'";
                            break;
                        case 2:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Si el campo 9 es igual a '1', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) de la operación que se está " +
                                        "\ninformando.\n3.Si el campo 9 es igual a '8', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) que corresponda al periodo en v" +
                                        "que se omitió la anotación " +
                                        "\nPara modificaciones posteriores " +
                                        "\nse hará referencia a este Código Único de " +
                                        "\nla Operación(CUO).\n" +
                                        "4.Si el campo 9 es igual a '9', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) de la operación " +
                                        "\noriginal que se modifica.";
                            break;
                        case 3:
                            resultado = "1.Obligatorio.\n2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            resultado = "1.Obligatorio. " +
                                        "\n2.Validar con parámetro tabla 2";
                            break;
                        case 5:
                            // The ID number follows the general rule on document type and number.
                            resultado = "1.Obligatorio.\n2.Aplicar Regla General (tipo y nro.doc.)";
                            break;
                        case 6:
                            resultado = "1.Obligatorio. " +
                                        "\n2.Menor o igual al periodo informado.\n3.Menor o igual al periodo señalado en el campo 1.";
                            break;
                        case 7:
                            resultado = "1.Obligatorio.";
                            break;
                        case 8:
                            // Besides being required, the account column's text asks for it to be
                            // positive.
                            resultado = "1.Obligatorio. " +
                                        "\n2.Positivo.";
                            break;
                        case 9:
                            // Pending amount is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1.Obligatorio. " +
                                        "\n2.Positivo o '0.00'. " +
                                        "\n3.Excepcionalmente permitirá negativo";
                            break;
                        case 10:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.14 lists worker balances in eight columns: period, unique operation code, entry
        /// number, worker ID type, worker ID number, worker name, final balance and operation
        /// state. Its texts use fewer \n breaks than most books, so callers get longer lines from
        /// it.
        /// </summary>
        public string Libro_3_14(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación (CUO),\n " +
                                        "que es la llave única o clave única\n " +
                                        "o clave primaria del software contable que identifica de manera unívoca el asiento contable. Debe ser el mismo consignado en el Libro Diario.";
                            break;
                        case 3:
                            // This entry-number description is one long run with a single extra
                            // break, so the returned text wraps differently from the same
                            // description in other books.
                            resultado = "Número correlativo del asiento contable identificado en el campo 2.\n" +
                                        " El primer dígito debe ser: 'A' para el asiento de apertura del ejercicio, 'M'\n para los asientos de movimientos o ajustes del mes o 'C' para el asiento de cierre del ejercicio.";
                            break;
                        case 4:
                            resultado = "Tipo de Documento de Identidad del " +
                                        "trabajador.";
                            break;
                        case 5:
                            resultado = "Número de Documento de Identidad del " +
                                        "trabajador.";
                            break;
                        case 6:
                            resultado = "Apellidos y Nombres del trabajador.";
                            break;
                        case 7:
                            resultado = "Saldo Final.";
                            break;
                        case 8:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Validar formato AAAAMMDD. \n " +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo informado, " +
                                        "campo 5 es igual a '1'. \n6.Si periodo es menor a periodo informado, entonces campo 5 es diferente a '1'";
                            break;
                        case 2:
                            // The state in column 8 decides which unique operation code goes here:
                            // current ('1'), omitted earlier ('8') or modified earlier ('9').
                            resultado = "1. Obligatorio.\n " +
                                        "2.Si el campo 8 es igual a '1', " +
                                        "consignar el Código Único de la " +
                                        "Operación(CUO)  de la operación que se está informando." +
                                        "\n3.Si el campo 8 es igual a '8', consignar el " +
                                        "Código Único de la Operación(CUO)  " +
                                        "que corresponda al periodo en que se omitió la anotación \n" +
                                        "Para modificaciones posteriores " +
                                        "se hará referencia a este Código Único de la Operación(CUO).\n" +
                                        "4.Si el campo 8 es igual a '9', consignar el " +
                                        "Código Único de la " +
                                        "Operación(CUO) de la operación original que se modifica.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n " +
                                        "2.El primer dígito debe ser: A, M o C";
                            break;
                        case 4:
                            resultado = "1. Obligatorio. \n " +
                                        "2.Validar con parámetro tabla 2";
                            break;
                        case 5:
                            resultado = "1. Obligatorio. \n " +
                                        "2.Aplicar Regla General (tipo y nro.doc.).";
                            break;
                        case 6:
                            resultado = "1. Obligatorio.";
                            break;
                        case 7:
                            // Final balance is normally positive or '0.00', with negatives by
                            // exception.
                            resultado = "1. Obligatorio. \n  " +
                                        "2.Positivo o '0.00'. \n " +
                                        "3.Excepcionalmente permitirá negativo.";
                            break;
                        case 8:
                            resultado = "1. Obligatorio.\n " +
                                        "2.Registrar '1' cuando la operación corresponde al periodo.\n" +
                                        "3.Registrar '8' cuando la operación corresponde a un periodo anterior y NO ha sido anotada en dicho periodo.\n" +
                                        "4.Registrar '9' cuando la operación corresponde a un periodo anterior y SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.15 lists deferred items in twelve columns: period, unique operation code, entry
        /// number, voucher type, voucher series, voucher number, account code, concept, final
        /// balance, additions, deductions and operation state. Columns 4 to 6 and columns 10 and 11
        /// carry no "Obligatorio" item in their rules.
        /// </summary>
        public string Libro_3_15(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación (CUO),\n " +
                                        "que es la llave única o clave única\n " +
                                        "o clave primaria del software contable " +
                                        "\nque identifica de manera unívoca el " +
                                        "\nasiento contable. Debe ser el mismo " +
                                        "\nconsignado en el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        " El primer dígito debe ser: 'A' " +
                                        "\npara el asiento de apertura del ejercicio, " +
                                        "\n'M'\n para los asientos de movimientos " +
                                        "\no ajustes del mes o 'C' para el " +
                                        "\nasiento de cierre del ejercicio.";
                            break;
                        case 4:
                            // Columns 4 to 6 identify a related voucher only when one applies,
                            // which is why their rules do not mark them required.
                            resultado = "Tipo de Comprobante de Pago " +
                                        "\nrelacionado, en caso sea aplicable.";
                            break;
                        case 5:
                            resultado = "Número serie del comprobante " +
                                        "\nde pago o documento o número de serie " +
                                        "\nde la maquina registradora relacionada, " +
                                        "\nen caso sea aplicable.";
                            break;
                        case 6:
                            resultado = "Número de Comprobante de Pago " +
                                        "\nrelacionado, en caso sea aplicable.";
                            break;
                        case 7:
                            // The account is tied to the obligation and broken down to the filer's
                            // chart of accounts per structure 5.3.
                            resultado = "Código de la cuenta contable " +
                                        "\nasociada a la obligación y desagregado en " +
                                        "\nsubcuentas al nivel máximo de dígitos utilizado, " +
                                        "\nsegún su Plan de Cuentas (estructura 5.3).";
                            break;
                        case 8:
                            resultado = "Concepto o descripción de la " +
                                        "\noperación.";
                            break;
                        case 9:
                            resultado = "Saldo Final.";
                            break;
                        case 10:
                            // Additions and deductions sit beside the final balance as separate
                            // columns, each with its own sign rule in the else branch.
                            resultado = "Adiciones.";
                            break;
                        case 11:
                            resultado = "Deducciones.";
                            break;
                        case 12:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            // The state in column 12 decides which unique operation code is
                            // written: current ('1'), omitted earlier ('8') or modified earlier
                            // ('9').
                            resultado = "1. Obligatorio.\n " +
                                        "2.Si el campo 12 es igual a '1', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  de la operación " +
                                        "\nque se está informando.\n3.Si el campo 12 es igual a '8', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO)  que corresponda " +
                                        "\nal periodo en que se omitió la " +
                                        "\nanotación " +
                                        "\nPara modificaciones posteriores " +
                                        "\nse hará referencia a este Código " +
                                        "\nÚnico de la Operación(CUO).\n" +
                                        "4.Si el campo 12 es igual a '9', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación " +
                                        "\noriginal que se modifica.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio.\n " +
                                        "2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            // Unlike most columns, this rule has no required item, so the voucher
                            // type is checked against table 10 only when given.
                            resultado = "1. Validar con parámetro tabla 10.";
                            break;
                        case 5:
                            resultado = "1. Aplicar Regla General (tipo y " +
                                        "\nnro. doc.).";
                            break;
                        case 6:
                            // The voucher number follows the general rule for the document type.
                            resultado = "1. Aplicar Regla General (por v" +
                                        "tipo de doc.).";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.";
                            break;
                        case 8:
                            resultado = "1. Obligatorio.";
                            break;
                        case 9:
                            // Final balance must be positive or '0.00', with no exception allowed.
                            resultado = "1. Obligatorio. " +
                                        "\n2.Positivo o '0.00'.";
                            break;
                        case 10:
                            // Additions and deductions are both positive or '0.00' and are not
                            // marked required.
                            resultado = "1. Positivo o '0.00'.";
                            break;
                        case 11:                            
                            resultado = "1.Positivo o '0.00'.";
                            break;
                        case 12:
                            resultado = "1. Obligatorio.\n" +
                                    "2.Registrar '1' cuando la operación " +
                                        "vcorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior y " +
                                        "\nNO ha sido anotada en dicho periodo.\n" +
                                        "4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior y " +
                                        "\nSI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.16.1 describes share capital in six columns: period, capital amount, nominal
        /// value per share, shares subscribed, shares paid and operation state. Its sibling 3.16.2
        /// lists the individual holders.
        /// </summary>
        public string Libro_3_16_1(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            // The capital is the amount at the close of the year or of the
                            // matching period.
                            resultado = "Importe del Capital Social o " +
                                        "\nParticipaciones Sociales al cierre " +
                                        "\ndel ejercicio o periodo que corresponda.";
                            break;
                        case 3:
                            resultado = "Valor nominal por acción o " +
                                        "\nparticipación social.";
                            break;
                        case 4:
                            resultado = "Número de acciones o participaciones\n sociales suscritas.";
                            break;
                        case 5:
                            resultado = "Número de acciones o participaciones " +
                                        "\nsociales pagadas.";
                            break;
                        case 6:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n" +
                                        "4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual " +
                                        "\na '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es diferente " +
                                        "\na '1'";
                            break;
                        case 2:
                            // Columns 2 to 5 are all required and "Positivo", without the "or
                            // '0.00'" allowance used elsewhere, so the text admits no zero capital
                            // or zero share count.
                            resultado = "1. Obligatorio. \n2.Positivo.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio. \n2.Positivo";
                            break;
                        case 4:
                            resultado = "1. Obligatorio. \n2.Positivo";
                            break;
                        case 5:
                            resultado = "1. Obligatorio. \n2.Positivo.";
                            break;
                        case 6:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior y " +
                                        "\nNO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior y " +
                                        "\nSI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.16.2 lists shareholders or partners in eight columns: period, ID type, ID number,
        /// share type code, name, number of shares, ownership percentage and operation state. There
        /// are no unique operation code or entry number columns, so the ID type comes second.
        /// </summary>
        public string Libro_3_16_2(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Tipo de Documento de Identidad " +
                                        "\ndel accionista o socio.";
                            break;
                        case 3:
                            resultado = "Número de Documento de Identidad " +
                                        "\ndel accionista o socio.";
                            break;
                        case 4:
                            // The share type code is checked against table 16 in the rules branch.
                            resultado = "Código de los tipos de acciones " +
                                        "\no participaciones.";
                            break;
                        case 5:
                            resultado = "Apellidos y Nombres, Denominación " +
                                        "\no Razón Social del accionista o socio, " +
                                        "\nsegún corresponda.";
                            break;
                        case 6:
                            resultado = "Número de acciones o de " +
                                        "\nparticipaciones sociales.";
                            break;
                        case 7:
                            // The percentage is each holder's total share of the capital, bounded
                            // in the rules branch.
                            resultado = "Porcentaje Total de participación " +
                                        "\nde acciones o participaciones sociales.";
                            break;
                        case 8:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es diferente " +
                                        "\na '1'";
                            break;
                        case 2:
                            resultado = "1. Obligatorio. \n2.Validar con parámetro tabla 2.";
                            break;
                        case 3:
                            resultado = "1. Obligatorio. \n2.Aplicar Regla General (tipo y nro.doc.).";
                            break;
                        case 4:
                            // Table 16 holds the share or participation type codes.
                            resultado = "1. Obligatorio. \n2.Validar con parámetro tabla 16.";
                            break;
                        case 5:
                            resultado = "1.Obligatorio.";
                            break;
                        case 6:
                            // Share count is required and positive.
                            resultado = "1. Obligatorio. \n2.Positivo";
                            break;
                        case 7:
                            // The percentage has the format ###.######## (up to three integer
                            // digits and eight decimals) and must lie from 0 to 100. For example,
                            // a holder of 250 of 1000 shares has 25.00000000.
                            resultado = "1. Obligatorio. \n2. ###.########. \n3.El porcentaje debe ser mayor " +
                                        "\no igual a 0 y menor o igual a 100";
                            break;
                        case 8:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación corresponde " +
                                        "\nal periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior y " +
                                        "\nNO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior y " +
                                        "\nSI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.17 is a trial balance in nineteen columns: period, account code, opening debit
        /// and credit, period movements debit and credit, ledger totals debit and credit, year-end
        /// debtor and creditor balances, transfers debit and credit, balance-sheet asset and
        /// liability, result by nature losses and gains, additions, deductions and operation state.
        /// The amount columns come in debit/credit pairs.
        /// </summary>
        public string Libro_3_17(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            // The account code is the one used in the trial balance filed with the
                            // annual income tax return.
                            resultado = "Código de la cuenta contable " +
                                        "\nutilizado en el Balance de Comprobación " +
                                        "\nque se presenta en la declaración pago " +
                                        "\nanual del impuesto a la renta " +
                                        "\ntercera categoría.";
                            break;
                        case 3:
                            // Columns 3 and 4 are the opening debit and credit. Their rules make
                            // them mutually exclusive.
                            resultado = "Saldos iniciales Debe.";
                            break;
                        case 4:
                            resultado = "Saldos iniciales Haber.";
                            break;
                        case 5:
                            resultado = "Movimientos del ejercicio o periodo " +
                                        "\n- Debe.";
                            break;
                        case 6:
                            resultado = "Movimientos del ejercicio o periodo " +
                                        "\n- Haber.";
                            break;
                        case 7:
                            // Ledger totals come after the opening balances and the period's
                            // movements in the column order.
                            resultado = "Sumas del Mayor - Debe.";
                            break;
                        case 8:
                            resultado = "Sumas del Mayor - haber.";
                            break;
                        case 9:
                            // The closing balances are split into debtor and creditor columns.
                            resultado = "Saldos al 31 de Diciembre - Deudor.";
                            break;
                        case 10:
                            resultado = "Saldos al 31 de Diciembre - Acreedor.";
                            break;
                        case 11:
                            resultado = "Transferencias y Cancelaciones - Debe.";
                            break;
                        case 12:
                            resultado = "Transferencias y Cancelaciones - Haber.";
                            break;
                        case 13:
                            // Columns 13 to 16 split each account into balance-sheet and
                            // result-by-nature groups.
                            resultado = "Cuentas de Balance - Activo.";
                            break;
                        case 14:
                            resultado = "Cuentas de Balance - Pasivo.";
                            break;
                        case 15:
                            resultado = "Resultado por Naturaleza - Pérdidas.";
                            break;
                        case 16:
                            resultado = "Resultado por Naturaleza - Ganancias.";
                            break;
                        case 17:
                            // Columns 17 and 18 are the only ones in this book without a required
                            // item.
                            resultado = "Adiciones.";
                            break;
                        case 18:
                            resultado = "Deducciones.";
                            break;
                        case 19:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1.Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo 5 es " +
                                        "\nigual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo " +
                                        "\n5 es diferente a '1'";
                            break;
                        case 2:
                            resultado = "1.Obligatorio.";
                            break;
                        case 3:
                            // Columns 3 and 4 exclude each other, yet both may be 0.00. For
                            // example, debit 500.00 with credit 0.00 passes, both 0.00 passes, and
                            // debit 500.00 with credit 200.00 fails.
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'. " +
                                        "\n3.Excluyente con el campo 4. \n 4.Campo 3 y 4 " +
                                        "pueden ser ambos 0.00.";
                            break;
                        case 4:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'. " +
                                        "\n3.Excluyente con el campo 3. \n4.Campo 3 y 4 " +
                                        "pueden ser ambos 0.00.";
                            break;
                        case 5:
                            // Columns 5 to 16 all share the same rule: required, positive or
                            // '0.00'.
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 6:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 7:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 8:
                            resultado = "1.Obligatorio.  \n2.Positivo o '0.00'.";
                            break;
                        case 9:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 10:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 11:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 12:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 13:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 14:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 15:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 16:
                            resultado = "1.Obligatorio. \n2.Positivo o '0.00'.";
                            break;
                        case 17:
                            // Additions and deductions must be positive or '0.00' but are not
                            // required.
                            resultado = "1.Positivo o '0.00'.";
                            break;
                        case 18:
                            resultado = "1.Positivo o '0.00'.";
                            break;
                        case 19:
                            // The state is the last of the nineteen columns.
                            resultado = "1.Obligatorio.\n2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho " +
                                        "\nperiodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho " +
                                        "\nperiodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.18 has the same five-column layout as 3.1: period, catalog code, item code, item
        /// balance and operation state. Its rules repeat those of 3.1 with slightly different line
        /// breaks, so changes to one book's texts do not carry over to the other.
        /// </summary>
        public string Libro_3_18(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            // Catalog code checked against table 22 in the rules branch.
                            resultado = "Código del catálogo.";
                            break;
                        case 3:
                            resultado = "Código del Rubro del Estado " +
                                        "\nFinanciero.";
                            break;
                        case 4:
                            resultado = "Saldo del Rubro Contable.";
                            break;
                        case 5:
                            resultado = "Indica el estado de la operación.";
                            break;                        
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1.Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a periodo " +
                                        "\ninformado, campo 5 es igual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es diferente " +
                                        "\na '1'";
                            break;
                        case 2:
                            resultado = "1.Obligatorio. \n2.Validar con parámetro tabla 22.";
                            break;
                        case 3:
                            // The item code is normally checked against table 34, but when column
                            // 2 is 09 the filer may use its own code.
                            resultado = "1. Obligatorio. \n2.Validar con parámetro tabla 34. \n3.Si campo 2 = 09 se puede " +
                                        "\nutilizar su propio código.";
                            break;
                        case 4:
                            resultado = "1. Obligatorio.";
                            break;
                        case 5:
                            // The breaks here add a leading space to each continued line, so the
                            // text spacing differs from the same rule in 3.1.
                            resultado = "1. Obligatorio. \n2.Registrar '1' cuando la " +
                                        "\n operación corresponde al periodo. " +
                                        "\n3.Registrar '8' cuando la operación " +
                                        "\n corresponde a un periodo anterior y NO ha sido " +
                                        "\n anotada en dicho periodo. \n" +
                                        "4.Registrar '9' cuando la operación " +
                                        "\n corresponde a un periodo anterior y SI ha sido " +
                                        "\n  anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 3.19 reports equity changes in sixteen columns: period, catalog code, item code,
        /// then twelve equity component columns from capital to result of the year, and the
        /// operation state. Columns 4 to 15 are only marked required, with no sign rule.
        /// </summary>
        public string Libro_3_19(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código del catálogo.";
                            break;
                        case 3:
                            resultado = "Código del Rubro del Estado " +
                                        "\nFinanciero.";
                            break;
                        case 4:
                            // Columns 4 to 15 each hold one equity component for the item in
                            // column 3.
                            resultado = "Capital.";
                            break;
                        case 5:
                            resultado = "Acciones de Inversión.";
                            break;
                        case 6:
                            resultado = "Capital Adicional.";
                            break;
                        case 7:
                            resultado = "Resultados no Realizados.";
                            break;
                        case 8:
                            resultado = "Reservas Legales.";
                            break;
                        case 9:
                            resultado = "Otras Reservas.";
                            break;
                        case 10:
                            resultado = "Resultados Acumulados.";
                            break;
                        case 11:
                            resultado = "Diferencias de Conversión.";
                            break;
                        case 12:
                            resultado = "Ajustes al Patrimonio.";
                            break;
                        case 13:
                            resultado = "Resultado Neto del Ejercicio.";
                            break;
                        case 14:
                            resultado = "Excedente de Revaluación.";
                            break;
                        case 15:
                            resultado = "Resultado del Ejercicio.";
                            break;
                        case 16:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1.Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo informado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo 5 es igual " +
                                        "\na '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 " +
                                        "\nes diferente a '1'";
                            break;                        
                        case 2:
                            // The catalog code uses table 22, as in books 3.1 and 3.18.
                            resultado = "1.Obligatorio. \n2.Validar con parámetro tabla 22.";
                            break;
                        case 3:
                            // Column 3 uses table 34 unless column 2 is 09, which allows the
                            // filer's own code.
                            resultado = "1.Obligatorio. \n2.Validar con parámetro tabla 34. \n3.Si campo 2 = 09 se puede " +
                                        "\nutilizar su propio código.";
                            break;
                        case 4:
                            // The equity amounts have no sign rule, so both positive and negative
                            // values meet the text.
                            resultado = "1.Obligatorio.";
                            break;
                        case 5:
                            resultado = "1.Obligatorio.";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.";
                            break;
                        case 7:
                            resultado = "1.Obligatorio.";
                            break;
                        case 8:
                            resultado = "1.Obligatorio.";
                            break;
                        case 9:
                            resultado = "1.Obligatorio.";
                            break;
                        case 10:
                            resultado = "1.Obligatorio.";
                            break;
                        case 11:
                            resultado = "1.Obligatorio.";
                            break;
                        case 12:
                            resultado = "1.Obligatorio.";
                            break;
                        case 13:
                            resultado = "1.Obligatorio.";
                            break;
                        case 14:
                            resultado = "1.Obligatorio.";
                            break;
                        case 15:
                            resultado = "1.Obligatorio.";
                            break;
                        case 16:
                            // The state is column 16, after the twelve equity components.
                            resultado = "1.Obligatorio.\n2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Shared by ids 3.20, 3.24 and 3.25 in both entry points, so all three books have the same
        /// five columns as 3.1: period, catalog code, item code, item balance and operation state.
        /// Any text change here shows up for all three ids.
        /// </summary>
        public string Libro_3_20_24_25(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.";
                            break;
                        case 2:
                            resultado = "Código del catálogo.";
                            break;
                        case 3:
                            // These descriptions break lines at different points than 3.1 and 3.18
                            // do, so the same column comes back with a different layout depending
                            // on the book.
                            resultado = "Código del Rubro del " +
                                        "\nEstado Financiero.";
                            break;
                        case 4:
                            resultado = "Saldo del Rubro " +
                                        "\nContable.";
                            break;
                        case 5:
                            resultado = "Indica el estado " +
                                        "\nde la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1.Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual a " +
                                        "\nperiodo informado, campo 5 es " +
                                        "\nigual a '1'. \n6.Si periodo es menor a periodo " +
                                        "\ninformado, entonces campo 5 es " +
                                        "\ndiferente a '1'";
                            break;
                        case 2:
                            // Catalog code checked against table 22.
                            resultado = "1.Obligatorio. \n2.Validar con parámetro tabla 22.";
                            break;
                        case 3:
                            // Same table 34 rule with the exception for catalog code 09.
                            resultado = "1.Obligatorio. \n2.Validar con parámetro tabla 34. \n3.Si campo 2 = 09 se puede utilizar su " +
                                        "\npropio código.";
                            break;
                        case 4:
                            resultado = "1. Obligatorio.";
                            break;
                        case 5:
                            // The state is column 5, matching the 3.1 layout.
                            resultado = "1.Obligatorio.\n2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 12.1 tracks inventory in physical units in nineteen columns: period, unique
        /// operation code, entry number, establishment code, catalog code, item type, own item
        /// code, second catalog code, second item code, document date, document type, series,
        /// number, operation type, description, unit of measure, units in, units out and operation
        /// state. Columns 11 to 13 depend on the operation type in column 14.
        /// </summary>
        public string Libro_12_1(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            // Unlike most books, the period description ends with a \n, which is
                            // part of the returned value.
                            resultado = "Periodo.\n";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única o " +
                                        "\nclave única o clave primaria " +
                                        "\ndel software contable que identifica " +
                                        "\nde manera unívoca el asiento contable. " +
                                        "\nDebe ser el mismo consignado " +
                                        "\nen el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        "El primer dígito debe ser: " +
                                        "\n'A' para el asiento de apertura del " +
                                        "\nejercicio,\n" +
                                        "'M' para los asientos de " +
                                        "\nmovimientos o ajustes del mes " +
                                        "\no 'C' para el asiento de " +
                                        "\ncierre del ejercicio.";
                            break;
                        case 4:
                            // The establishment code starts with four required digits from the
                            // taxpayer registry, or '9999' when the warehouse sits in a third
                            // party's premises or cannot be listed as an annex. Positions 5 to 7
                            // may hold a correlative. For example, a third party's warehouse with
                            // correlative 001 is written 9999001.
                            resultado = "Código de establecimiento " +
                                        "\nanexo: 1.Los cuatro primeros " +
                                        "\ndígitos son obligatorios y " +
                                        "\ncorresponden al código de " +
                                        "\nestablecimiento anexo según " +
                                        "\nel Registro Único de Contribuyentes.\n" +
                                        "2.En caso el almacén se encuentre " +
                                        "\nubicado en el establecimiento de " +
                                        "\nun tercero o no sea posible " +
                                        "\nincluirlo como un establecimiento " +
                                        "\nanexo, los cuatro primeros " +
                                        "\nnúmeros serán: '9999'\n" +
                                        "3.De la posición 5 a la 7 " +
                                        "\nregistrar un correlativo, de " +
                                        "\nser necesario.";
                            break;
                        case 5:
                            resultado = "Código del catálogo utilizado.";
                            break;
                        case 6:
                            resultado = "Tipo de existencia.";
                            break;
                        case 7:
                            resultado = "Código propio de la existencia " +
                                        "\ncorrespondiente al catálogo señalado en el " +
                        "\ncampo 5.";
                            break;
                        case 8:
                            // Columns 8 and 9 form a second catalog and code pair, alongside
                            // columns 5 and 7.
                            resultado = "Código del catálogo utilizado.";
                            break;
                        case 9:
                            resultado = "Código de la existencia " +
                                        "\ncorrespondiente al catálogo " +
                                        "\nseñalado en el campo 8.";
                            break;
                        case 10:
                            resultado = "Fecha de emisión del documento " +
                                        "\nde traslado, comprobante de pago, " +
                                        "\ndocumento interno o similar";
                            break;
                        case 11:
                            resultado = "Tipo del documento de traslado, " +
                                        "\ncomprobante de pago, documento interno " +
                                        "\no similar.";
                            break;
                        case 12:
                            resultado = "Número de serie del documento de " +
                                        "\ntraslado, comprobante de pago, documento " +
                                        "\ninterno o similar.";
                            break;
                        case 13:
                            resultado = "Número del documento de traslado,\n" +
                                        "comprobante de pago, documento interno " +
                                        "\no similar.";
                            break;
                        case 14:
                            resultado = "Tipo de operación efectuada.";
                            break;
                        case 15:
                            resultado = "Descripción de la existencia.";
                            break;
                        case 16:
                            resultado = "Código de la unidad de medida.";
                            break;
                        case 17:
                            // The first row for an item carries the opening balance in the
                            // units-in column.
                            resultado = "Entradas de las unidades físicas " +
                                        "\n(la primera tupla corresponde al saldo " +
                                        "\ninicial).";
                            break;
                        case 18:
                            resultado = "Salidas de las unidades físicas.";
                            break;
                        case 19:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual " +
                                        "\na periodo informado, " +
                                        "\ncampo 5 es igual a '1'. \n6.Si periodo es menor " +
                                        "\na periodo informado, " +
                                        "\n entonces campo 5 " +
                                        "\n es diferente a '1'";
                            break;
                        case 2:
                            // The state in column 19 decides which unique operation code goes
                            // here: current ('1'), omitted earlier ('8') or modified earlier
                            // ('9').
                            resultado = "1.Obligatorio. \n2.Si el campo 19 es igual a '1', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación " +
                                        "\nque se está informando " +
                                        "\n3.Si el campo 19 es igual a '8', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) que corresponda al periodo " +
                                        "\nen que se omitió la anotación. " +
                                        "\nPara modificaciones posteriores se " +
                                        "\nhará referencia a este Código Único de " +
                                        "\nla Operación(CUO).\n" +
                                        "4.Si el campo 19 es igual a '9', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) de la operación original que se " +
                                        "\nmodifica.\n";
                            break;
                        case 3:
                            resultado = "1.Obligatorio.\n2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            // The establishment code needs at least four digits (####) and must be
                            // positive.
                            resultado = "1.Obligatorio.\n2.Como mínimo consignar ####.\n" +
                                        "3.Positivo.";
                            break;
                        case 5:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 13";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 5";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Según catálogo utilizado (campo 5)";
                            break;
                        case 8:
                            // Column 8 is required only under the conditions the text states. It
                            // does not accept 9 and is checked against table 13.
                            resultado = "1.A partir del 1.1.2021 es " +
                                        "\nobligatorio (solo tratándose de " +
                                        "\nla entrada y salida de mercaderías y " +
                                        "\nproductos terminados) siempre " +
                                        "\nque en el comprobante de pago " +
                                        "\nelectrónico se hubiere consignado el " +
                                        "\ncódigo internacional UNSPSC o GTIN.\n" +
                                        "2.No acepta el valor 9\n" +
                                        "3.Validar con parámetro tabla 13";
                            break;
                        case 9:
                            // Column 9 is optional, except under the conditions the text states,
                            // where it becomes required.
                            resultado = "1.Campo opcional, en el " +
                                        "\nque se podrá utilizar el código " +
                                        "\ninternacional UNSPSC al tercer nivel " +
                                        "\njerárquico o el código GTIN, " +
                                        "\nsalvo que alguno de estos " +
                                        "\ncódigos se hubiere consignado " +
                                        "\nen el comprobante de pago " +
                                        "\nelectrónico, en cuyo caso, a partir del\n"+
                                        "1.1.2021 será obligatorio\n" +
                                        "tratándose de la entrada y salida " +
                                        "\nde mercaderías y productos terminados.\n";
                            break;
                        case 10:
                            resultado = "1. Obligatorio.\n2.Menor o igual al periodo informado.\n3.Menor o igual al periodo señalado en el campo 1.";
                            break;
                        case 11:
                            // The document type is checked against table 10. When column 14 is 01
                            // to 06, it may not be '00'; for any other operation type, '00' is
                            // allowed. For example, operation type 02 with document type 00 fails,
                            // while operation type 07 with 00 passes.
                            resultado = "1.Obligatorio.\n2.Validar con parámetro tabla 10\n" +
                                        "3.Si campo 14 = '01', '02, " +
                                        "\n'03, '04', '05' o '06', campo " +
                                        "\n11 <> '00'\n" +
                                        "4.En caso contrario campo 11 puede tomar " +
                                        "\ncualquier valor de la tabla 10, " +
                                        "\nincluyendo '00'.";
                            break;
                        case 12:
                            // Series and number are required only when column 14 is 01 to 06. '0'
                            // is written when there is none, and a numeric value must be positive.
                            resultado = "1.Obligatorio, si campo 14 = '01', " +
                                        "\n'02, '03, '04', '05' o '06'.\n" +
                                        "2.Si no existe registrar '0'.\n" +
                                        "3.Positivo, de ser numérico";
                            break;
                        case 13:
                            resultado = "1.Obligatorio, si campo 14 = '01', " +
                                        "\n'02, '03, '04', '05' o '06'\n" +
                                        "2.Si no existe registrar '0'\n" +
                                        "3.Positivo, de ser numérico";
                            break;
                        case 14:
                            // The operation type comes from table 12, and columns 11 to 13 depend
                            // on it.
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 12.";
                            break;
                        case 15:
                            resultado = "1.Obligatorio.";
                            break;
                        case 16:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 6.";
                            break;
                        case 17:
                            // Units in are normally positive or '0.00' and exclude units out. For
                            // example, receiving 30 units gives 30.00 here and 0.00 in column 18.
                            resultado = "1.Obligatorio.\n" +
                                        "2.Positivo o '0.00'.\n" +
                                        "3.Excepcionalemnte puede ser negativo.\n" +
                                        "4.Excluyente con campo 18";
                            break;
                        case 18:
                            // Units out are normally negative or '0.00' and exclude column 17, so
                            // a dispatch of 12 units is written as -12.00 here with 0.00 in column
                            // 17.
                            resultado = "1.Obligatorio.\n2.Negativo o '0.00'.\n3.Excepcionalmente puede ser positivo.\n" +
                                        "4.Excluyente con campo 17";
                            break;
                        case 19:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

        /// <summary>
        /// Book 13.1 is the valued inventory, with twenty-seven columns. Columns 1 to 16 match
        /// 12.1. Column 17 holds the valuation method, and three triples follow: quantity, unit
        /// cost and total for units in (18 to 20), units out (21 to 23) and the final balance (24
        /// to 26). Column 27 is the state, and each total must be its quantity times its unit cost.
        /// </summary>
        public string Libro_13_1(int indicador, int colum)
        {
            string resultado = string.Empty;
            try
            {
                if (indicador == 1)
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "Periodo.\n";
                            break;
                        case 2:
                            resultado = "Código Único de la Operación " +
                                        "\n(CUO), que es la llave única o " +
                                        "\nclave única o clave primaria " +
                                        "\ndel software contable que identifica " +
                                        "\nde manera unívoca el asiento contable. " +
                                        "\nDebe ser el mismo consignado " +
                                        "\nen el Libro Diario.";
                            break;
                        case 3:
                            resultado = "Número correlativo del asiento " +
                                        "\ncontable identificado en el campo 2.\n" +
                                        "El primer dígito debe ser: " +
                                        "\n'A' para el asiento de apertura del " +
                                        "\nejercicio,\n" +
                                        "'M' para los asientos de " +
                                        "\nmovimientos o ajustes del mes " +
                                        "\no 'C' para el asiento de " +
                                        "\ncierre del ejercicio.";
                            break;
                        case 4:
                            resultado = "Código de establecimiento " +
                                        "\nanexo: 1.Los cuatro primeros " +
                                        "\ndígitos son obligatorios y " +
                                        "\ncorresponden al código de " +
                                        "\nestablecimiento anexo según " +
                                        "\nel Registro Único de Contribuyentes.\n" +
                                        "2.En caso el almacén se encuentre " +
                                        "\nubicado en el establecimiento de " +
                                        "\nun tercero o no sea posible " +
                                        "\nincluirlo como un establecimiento " +
                                        "\nanexo, los cuatro primeros " +
                                        "\nnúmeros serán: '9999'\n" +
                                        "3.De la posición 5 a la 7 " +
                                        "\nregistrar un correlativo, de " +
                                        "\nser necesario.";
                            break;
                        case 5:
                            resultado = "Código del catálogo utilizado.";
                            break;
                        case 6:
                            resultado = "Tipo de existencia.";
                            break;
                        case 7:
                            resultado = "Código propio de la existencia " +
                                        "\ncorrespondiente al catálogo señalado en el " +
                        "\ncampo 5.";
                            break;
                        case 8:
                            resultado = "Código del catálogo utilizado.";
                            break;
                        case 9:
                            resultado = "Código de la existencia " +
                                        "\ncorrespondiente al catálogo " +
                                        "\nseñalado en el campo 8.";
                            break;
                        case 10:
                            resultado = "Fecha de emisión del documento " +
                                        "\nde traslado, comprobante de pago, " +
                                        "\ndocumento interno o similar";
                            break;
                        case 11:
                            resultado = "Tipo del documento de traslado, " +
                                        "\ncomprobante de pago, documento interno " +
                                        "\no similar.";
                            break;
                        case 12:
                            resultado = "Número de serie del documento de " +
                                        "\ntraslado, comprobante de pago, documento " +
                                        "\ninterno o similar.";
                            break;
                        case 13:
                            resultado = "Número del documento de traslado,\n" +
                                        "comprobante de pago, documento interno " +
                                        "\no similar.";
                            break;
                        case 14:
                            resultado = "Tipo de operación efectuada.";
                            break;
                        case 15:
                            resultado = "Descripción de la existencia.";
                            break;
                        case 16:
                            resultado = "Código de la unidad de medida.";
                            break;
                        case 17:
                            // Column 17 is the only column added before the quantities compared
                            // with 12.1. It shifts every later column by one against that book.
                            resultado = "Código del Método de valuación " +
                                        "\nde existencias aplicado.";
                            break;
                        case 18:
                            // The first row for an item carries the opening balance in the
                            // units-in triple.
                            resultado = "Cantidad de unidades físicas del " +
                                        "\nbien ingresado (la primera tupla " +
                                        "\ncorresponde al saldo inicial).";
                            break;
                        case 19:
                            resultado = "Costo unitario del bien ingresado.";
                            break;
                        case 20:
                            // Each triple's total comes from its own quantity and unit cost, as
                            // the rules branch states.
                            resultado = "Costo total del bien ingresado.";
                            break;
                        case 21:
                            resultado = "Cantidad de unidades físicas " +
                                        "\ndel bien retirado.";
                            break;
                        case 22:
                            resultado = "Costo unitario del bien retirado.";
                            break;
                        case 23:
                            resultado = "Costo total del bien retirado.";
                            break;
                        case 24:
                            resultado = "Cantidad de unidades físicas " +
                                        "\ndel saldo final.";
                            break;
                        case 25:
                            resultado = "Costo unitario del saldo final.";
                            break;
                        case 26:
                            resultado = "Costo total del saldo final.";
                            break;
                        case 27:
                            resultado = "Indica el estado de la operación.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
                else
                {
                    switch (colum)
                    {
                        case 1:
                            resultado = "1. Obligatorio.\n2.Validar formato AAAAMMDD. \n" +
                                        "3. 01 <= MM <= 12.\n4.Menor o igual al periodo " +
                                        "\ninformado. \n5.Si el periodo es igual " +
                                        "\na periodo informado, " +
                                        "\ncampo 5 es igual a '1'. \n6.Si periodo es menor " +
                                        "\na periodo informado, " +
                                        "\n entonces campo 5 " +
                                        "\n es diferente a '1'";
                            break;
                        case 2:
                            // The state in column 27 decides which unique operation code goes
                            // here: current ('1'), omitted earlier ('8') or modified earlier
                            // ('9').
                            resultado = "1.Obligatorio. \n2.Si el campo 27 es igual a '1', " +
                                        "\nconsignar el Código Único de la " +
                                        "\nOperación(CUO) de la operación " +
                                        "\nque se está informando " +
                                        "\n3.Si el campo 27 es igual a '8', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) que corresponda al periodo " +
                                        "\nen que se omitió la anotación. " +
                                        "\nPara modificaciones posteriores se " +
                                        "\nhará referencia a este Código Único de " +
                                        "\nla Operación(CUO).\n" +
                                        "4.Si el campo 27 es igual a '9', " +
                                        "\nconsignar el Código Único de la Operación" +
                                        "\n(CUO) de la operación original que se " +
                                        "\nmodifica.\n";
                            break;
                        case 3:
                            resultado = "1.Obligatorio.\n2.El primer dígito debe ser: " +
                                        "\nA, M o C";
                            break;
                        case 4:
                            resultado = "1.Obligatorio.\n2.Como mínimo consignar ####.\n" +
                                        "3.Positivo.";
                            break;
                        case 5:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 13";
                            break;
                        case 6:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 5";
                            break;
                        case 7:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Según catálogo utilizado (campo 5)";
                            break;
                        case 8:
                            resultado = "1.A partir del 1.1.2021 es " +
                                        "\nobligatorio (solo tratándose de " +
                                        "\nla entrada y salida de mercaderías y " +
                                        "\nproductos terminados) siempre " +
                                        "\nque en el comprobante de pago " +
                                        "\nelectrónico se hubiere consignado el " +
                                        "\ncódigo internacional UNSPSC o GTIN.\n" +
                                        "2.No acepta el valor 9\n" +
                                        "3.Validar con parámetro tabla 13";
                            break;
                        case 9:
                            resultado = "1.Campo opcional, en el " +
                                        "\nque se podrá utilizar el código " +
                                        "\ninternacional UNSPSC al tercer nivel " +
                                        "\njerárquico o el código GTIN, " +
                                        "\nsalvo que alguno de estos " +
                                        "\ncódigos se hubiere consignado " +
                                        "\nen el comprobante de pago " +
                                        "\nelectrónico, en cuyo caso, a partir del\n"+
                                        "1.1.2021 será obligatorio\n" +
                                        "tratándose de la entrada y salida " +
                                        "\nde mercaderías y productos terminados.\n";
                            break;
                        case 10:
                            resultado = "1. Obligatorio.\n2.Menor o igual al periodo informado.\n3.Menor o igual al periodo señalado en el campo 1.";
                            break;
                        case 11:
                            resultado = "1.Obligatorio.\n2.Validar con parámetro tabla 10\n" +
                                        "3.Si campo 14 = '01', '02, " +
                                        "\n'03, '04', '05' o '06', campo " +
                                        "\n11 <> '00'\n" +
                                        "4.En caso contrario campo 11 puede tomar " +
                                        "\ncualquier valor de la tabla 10, " +
                                        "\nincluyendo '00'.";
                            break;
                        case 12:
                            resultado = "1.Obligatorio, si campo 14 = '01', " +
                                        "\n'02, '03, '04', '05' o '06'.\n" +
                                        "2.Si no existe registrar '0'.\n" +
                                        "3.Positivo, de ser numérico";
                            break;
                        case 13:
                            resultado = "1.Obligatorio, si campo 14 = '01', " +
                                        "\n'02, '03, '04', '05' o '06'\n" +
                                        "2.Si no existe registrar '0'\n" +
                                        "3.Positivo, de ser numérico";
                            break;
                        case 14:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 12.";
                            break;
                        case 15:
                            resultado = "1.Obligatorio.";
                            break;
                        case 16:
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 6.";
                            break;
                        case 17:
                            // The valuation method is checked against table 14, the same table
                            // book 3.7 uses.
                            resultado = "1.Obligatorio.\n" +
                                        "2.Validar con parámetro tabla 14.";
                            break;
                        case 18:
                            // Units in are required and may be negative only by exception.
                            resultado = "1.Obligatorio.\n2.Excepcionalmente puede ser negativo.";
                            break;
                        case 19:
                            // Unit cost is required whenever column 18 is not '0.00', and it is
                            // positive or '0.00'. A row with 0.00 units in may leave it out.
                            resultado = "1.Obligatorio si campo 18 <> '0.00'.\n2.Positivo o '0.00'";
                            break;
                        case 20:
                            // The total in equals column 18 times column 19. For example, 10 units
                            // at 2.50 give 25.00.
                            resultado = "1.Obligatorio.\n2.Producto del campo 18 y del campo 19.\n" +
                                        "3.Excepcionalmente puede ser negativo.";
                            break;
                        case 21:
                            // Units out are normally negative or '0.00', with positives by
                            // exception.
                            resultado = "1.Obligatorio.\n2.Negativo o '0.00'.\n" +
                                        "3.Excepcionalmente puede ser positivo.";
                            break;
                        case 22:
                            // Unit cost out is required when column 21 is not '0.00'. It stays
                            // positive or '0.00' even though the quantity is negative.
                            resultado = "1.Obligatorio si campo 21 <> '0.00'.\n" +
                                        "2.Positivo o '0.00'.";
                            break;
                        case 23:
                            // The total out equals column 21 times column 22. For example, -4
                            // units at 2.50 give -10.00, which is why a positive total is the
                            // exception.
                            resultado = "1.Obligatorio.\n2.Producto del campo 21 y del " +
                                        "\ncampo 22.\n3.Excepcionalmente puede ser " +
                                        "\npositivo";
                            break;
                        case 24:
                            // The final balance quantity is required and may be negative only by
                            // exception.
                            resultado = "1.Obligatorio.\n" +
                                        "2.Excepcionalmente puede ser negativo.";
                            break;
                        case 25:
                            resultado = "1.Obligatorio si campo " +
                                        "\n24 <> '0.00'.\n" +
                                        "2.Positivo o '0.00'";
                            break;
                        case 26:
                            // The final total equals column 24 times column 25. For example, 6
                            // units at 2.50 give 15.00.
                            resultado = "1.Obligatorio.\n2.Producto del campo 24 y del " +
                                        "\ncampo 25.\n3.Excepcionalmente puede ser negativo.";
                            break;
                        case 27:
                            resultado = "1. Obligatorio.\n" +
                                        "2.Registrar '1' cuando la operación " +
                                        "\ncorresponde al periodo.\n3.Registrar '8' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny NO ha sido anotada en dicho periodo.\n4.Registrar '9' cuando la operación " +
                                        "\ncorresponde a un periodo anterior " +
                                        "\ny SI ha sido anotada en dicho periodo.";
                            break;
                        default:
                            resultado = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return resultado;
        }

    }
}
