/*
 * Talks to remote SOAP license services to activate, validate, refresh and query the fee status of
 * the application's license. Each public wrapper reads the stored license fields through
 * BaseLicencia and a system identifier from a6uid.txt in the working directory. It Base64-encodes
 * each value and hands them to ProcesarLicencia, which picks a client class and endpoint by a mode
 * string. When validatedemo.dat exists in the working directory, every wrapper switches to the
 * demo endpoints. ProcesarLicencia stores each reply in the public soapResult field, and the
 * wrappers map that reply to their own return values.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Datos.Base;

namespace Anexo6.Aplicacion
{
    public class wslicenciacont
    {
        /// <summary>
        /// Captured once when the object is built, and both a6uid.txt and validatedemo.dat are
        /// resolved against it. A later change of working directory therefore does not affect this
        /// instance.
        /// </summary>
        String currentDirectory = Directory.GetCurrentDirectory();
        //direcciones en servidor oficial
        EndpointAddress direcc = new EndpointAddress("http://ws.example/20_App-Licencia_19/aDW_356y4dR51JusN_WD.aspx?wsdl");
        /// <summary>
        /// Endpoints come in pairs, one for licensed installs and one for the demo, with the same
        /// page name under a different path.
        /// </summary>
        EndpointAddress demo = new EndpointAddress("http://ws.example/1900_Aplicacion_Demo_2019/aDW_356y4dR51JusN_WD.aspx?wsdl");
        EndpointAddress dvalidar = new EndpointAddress("http://ws.example/20_App-Licencia_19/aDW_YdnDYjk6248sH_WD.aspx?wsdl");
        EndpointAddress dvaldemo = new EndpointAddress("http://ws.example/1900_Aplicacion_Demo_2019/aDW_YdnDYjk6248sH_WD.aspx?wsdl");
        EndpointAddress dupglic = new EndpointAddress("http://ws.example/20_App-Licencia_19/aDW_4Y25fS58HSgd6_WD.aspx?wsdl");
        EndpointAddress dupgdemo = new EndpointAddress("http://ws.example/1900_Aplicacion_Demo_2019/aDW_4Y25fS58HSgd6_WD.aspx?wsdl");
        EndpointAddress dcuotalic = new EndpointAddress("http://ws.example/20_App-Licencia_19/aDW_h2479bF8k27nG_WD.aspx?wsdl");
        EndpointAddress dcuotademo = new EndpointAddress("http://ws.example/1900_Aplicacion_Demo_2019/aDW_h2479bF8k27nG_WD.aspx?wsdl");
        /// <summary>
        /// Holds the last reply from ProcesarLicencia and starts empty. It keeps its previous value
        /// when ProcesarLicencia receives a mode string that matches no case.
        /// </summary>
        public String soapResult = "";

        public wslicenciacont() {          
        }

        /// <summary>
        /// Builds a fresh SOAP 1.1 binding over plain HTTP with UTF-8 text encoding, and every
        /// client created in ProcesarLicencia gets its own instance.
        /// </summary>
        public CustomBinding cfgWS()
        {
            BindingElementCollection bindingElements = new BindingElementCollection();
            bindingElements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));
            bindingElements.Add(new HttpTransportBindingElement());

            CustomBinding httpBinding = new CustomBinding(bindingElements);
            // TimeSpan(0, 300, 0) means 0 hours, 300 minutes and 0 seconds, so each of the four
            // timeouts is five hours.
            httpBinding.CloseTimeout = new TimeSpan(0, 300, 0);
            httpBinding.OpenTimeout = new TimeSpan(0, 300, 0);
            httpBinding.ReceiveTimeout = new TimeSpan(0, 300, 0);
            httpBinding.SendTimeout = new TimeSpan(0, 300, 0);

            return httpBinding;
        }

        /// <summary>
        /// Converts the string to UTF-8 bytes and then to Base64, so "abc" becomes "YWJj". Every
        /// argument sent to the services passes through here except the empty placeholders. A null
        /// input throws on the Length access.
        /// </summary>
        public string CodificarBase64(string cadena)
        {
            byte[] encData_byte = new byte[cadena.Length];
            encData_byte = Encoding.UTF8.GetBytes(cadena);
            string encodedData = Convert.ToBase64String(encData_byte);

            return encodedData;
        }
        
        /// <summary>
        /// Asks the fee service about the current license and returns its reply. It returns an
        /// empty string when there is no stored license data, when the service answers "99" or
        /// nothing, or when argument preparation throws.
        /// </summary>
        public string CuotaLicenciaWS()
        {
            string result="";          
            string rpta="";
            BaseLicencia objRpta= new BaseLicencia();
            string[] licData = objRpta.getDatosLicencia();

            if (licData == null)
            {
                return rpta="";
            }
            else
            {
                // The whole file content is used as the system identifier, including any trailing
                // newline it may hold.
                StreamReader lect = new StreamReader(currentDirectory + @"\a6uid.txt", Encoding.Default);
                string uidsist = lect.ReadToEnd();
                string numsn = licData[3];
                string uslic = licData[0];

                if (File.Exists(currentDirectory + @"\validatedemo.dat"))
                {
                    try
                    {
                        // The fee call sends user, identifier, "SFEI" and serial in that order.
                        // The last three slots are passed empty because this client takes only
                        // four values.
                        result = ProcesarLicencia("cuotalicdemo", CodificarBase64(uslic), CodificarBase64(uidsist), CodificarBase64("SFEI"), CodificarBase64(numsn), "", "", "");
                        if (result == "99" || result == "") { rpta = ""; } else { rpta = result; }
                    }
                    catch
                    {
                        rpta = "";
                    }
                }
                else
                {
                    try
                    {
                        result = ProcesarLicencia("cuotalic", CodificarBase64(uslic), CodificarBase64(uidsist), CodificarBase64("SFEI"), CodificarBase64(numsn), "", "", "");
                        if (result == "99" || result == "") { rpta = ""; } else { rpta = result; }
                    }
                    catch
                    {
                        rpta = "";
                    }
                }
                return rpta;
            }
        }

        public string ActualizarLicenciaWS()
        {
            string result = "";
            string rpta = "";
            BaseLicencia objRpta = new BaseLicencia();
            string[] licData = objRpta.getDatosLicencia();
            StreamReader lect = new StreamReader(currentDirectory + @"\a6uid.txt", Encoding.Default);
            string uidsist = lect.ReadToEnd();
            // Month and year come from the local clock as two and four digits, and are
            // Base64-encoded like the other fields.
            string msnow = System.DateTime.Now.ToString("MM");
            string anow = System.DateTime.Now.ToString("yyyy");
            // Index 6 of the license data fills the fifth slot, while indexes 0 and 3 fill the
            // first and third.
            string secclic = licData[6];
            string numsn = licData[3];
            string uidgen = uidsist;
            string uslic = licData[0];

            if (File.Exists(currentDirectory + @"\validatedemo.dat"))
            {
                try
                {
                    // Here the serial comes before "SFEI", the reverse of the fee call, and the
                    // service reads its arguments by position. A "-1" or "-2" reply becomes a
                    // fixed message, and any other reply, including an empty one, is returned as
                    // is.
                    result = ProcesarLicencia("upglicdemo", CodificarBase64(uslic), CodificarBase64(uidsist), CodificarBase64(numsn), CodificarBase64("SFEI"), CodificarBase64(secclic), CodificarBase64(msnow), CodificarBase64(anow));
                    if (result == "-1") { rpta = "No hay actualización de licencia. Verifique su estado de deuda."; } else
                      if (result == "-2") { rpta = "No es posible verificar el estado de su licencia. Contáctese con Soporte Fennodor."; }
                      else { rpta = result; }
                }
                catch (Exception ex)
                {
                    // ProcesarLicencia catches its own client errors, so "NN" appears only when
                    // preparing an argument throws, such as encoding a null field.
                    rpta = "NN";
                }
            }
            else
            {
                try
                {
                    result = ProcesarLicencia("upglic", CodificarBase64(uslic), CodificarBase64(uidsist), CodificarBase64(numsn), CodificarBase64("SFEI"), CodificarBase64(secclic), CodificarBase64(msnow), CodificarBase64(anow));
                    if (result == "-1") { rpta = "No hay actualización de licencia. Verifique su estado de deuda."; } else
                      if (result == "-2") { rpta = "No es posible verificar el estado de su licencia. Contáctese con Soporte Fennodor."; }
                      else { rpta = result; }
                }
                catch (Exception ex)
                {
                    rpta = "NN";
                }
            }
            return rpta;
        }

        /// <summary>
        /// Returns true when the service accepts the license. A null licData, a "-1" reply, or an
        /// empty reply from the demo endpoint all give false.
        /// </summary>
        public bool ValidaLicenciaWS()
        {
            string result="";
            bool rpta=false;

            BaseLicencia objRpta = new BaseLicencia();
            string[] licData = objRpta.getDatosLicencia();
            
            StreamReader lect=null;

                if (licData == null)
                {
                    return rpta = false;
                }
                else
                {                    
                try
                {
                    lect = new StreamReader(currentDirectory + @"\a6uid.txt", Encoding.Default);
                }
                catch
                {
                }
                    string uidsist = lect.ReadToEnd();
                    string secclic = licData[6];
                    string numsn = licData[3];
                    string uslic = licData[0];

                    if (File.Exists(currentDirectory + @"\validatedemo.dat"))
                    {                        
                        try
                        {
                            result = ProcesarLicencia("validardemo", CodificarBase64(uslic), CodificarBase64(uidsist), CodificarBase64(numsn), CodificarBase64("SFEI"), CodificarBase64(secclic), "", "");
                            if (result == "-1" || result == "") { rpta = false; } else { rpta = true; }
                        }
                        catch (Exception ex)
                        {
                            rpta = false;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Uses the same argument order as the refresh call, with the last two
                            // slots empty because validation takes six values.
                            result = ProcesarLicencia("validar", CodificarBase64(uslic), CodificarBase64(uidsist), CodificarBase64(numsn), CodificarBase64("SFEI"), CodificarBase64(secclic), "", "");
                            if (result == "-1" || result == "") {
                                // An empty reply means the call failed inside ProcesarLicencia. A
                                // DNS lookup of a public host then separates having no network
                                // from a service that is reachable but failing.
                                if (result == "")
                                {
                                    try
                                    {
                                        System.Net.IPHostEntry entryGoogle = System.Net.Dns.GetHostEntry("www.google.com.pe");
                                        // The name resolved, so the network works and the failed
                                        // call counts as a rejection.
                                        rpta = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Resolution failed, so the machine is taken to be offline
                                        // and the license is accepted for this run.
                                        rpta = true;
                                    }
                                }
                                else
                                    rpta = false;
                            }
                            else
                                rpta = true;
                    }
                        catch(Exception ex)
                        {
                            // Any exception while preparing the arguments counts as an invalid
                            // license.
                            rpta = false;
                        }
                    }
                return rpta;
            }
        }

        /// <summary>
        /// Dispatches on the mode string to one of four client classes. Each is built with a new
        /// binding from cfgWS and the matching licensed or demo endpoint. The method sets
        /// soapResult and then returns it. Clients use four, six or seven of the seven value
        /// parameters and ignore the rest.
        /// </summary>
        public string ProcesarLicencia(string clasede,string t1,string t2,string t3,string t4,string t5,string t6,string t7)
        {
            switch (clasede)
            {
                case "activar":
                    try
                    {
                        Datos.ActivarLicencia.DW_356y4dR51JusN_WDSoapPortClient objRpta = new Datos.ActivarLicencia.DW_356y4dR51JusN_WDSoapPortClient(cfgWS(), direcc);
                        soapResult = objRpta.Execute(t1,t2,t3,t4);
                    }
                    catch(Exception ex)
                    {
                        // Only activation keeps the exception text as its result. Every other mode
                        // turns a failure into an empty string, which the fee and validation
                        // wrappers read as failure.
                        soapResult = ex.ToString();
                    }                   
                    break;
                case "demo":
                    try
                    {
                        Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPortClient objRpta = new Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPortClient(cfgWS(), demo);
                        soapResult = objRpta.Execute(t1, t2, t3, t4);
                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;
                case "validar":
                    try
                    {
                        Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPortClient objRpta = new Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPortClient(cfgWS(), dvalidar);
                        // The validation client's return value is converted with ToString, so the
                        // wrappers compare its text form against "-1".
                        soapResult = objRpta.Execute(t1, t2, t3, t4, t5, t6).ToString();
                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;
                case "validardemo":
                    try
                    {
                        // This is the same validation client type as "validar", only pointed at
                        // the demo endpoint. The refresh and fee cases below follow the same
                        // licensed and demo pattern.
                        Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPortClient objRpta = new Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPortClient(cfgWS(), dvaldemo);
                        soapResult = objRpta.Execute(t1, t2, t3, t4, t5, t6).ToString();
                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;
                case "upglic":
                    try
                    {
                        Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPortClient objRpta = new Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPortClient(cfgWS(), dupglic);
                        soapResult = objRpta.Execute(t1, t2, t3, t4, t5, t6, t7);
                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;
                case "upglicdemo":
                    try
                    {
                        Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPortClient objRpta = new Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPortClient(cfgWS(), dupgdemo);
                        soapResult = objRpta.Execute(t1, t2, t3, t4, t5, t6, t7);
                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;
                case "cuotalic":
                    try
                    {
                        Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPortClient objRpta = new Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPortClient(cfgWS(), dcuotalic);
                        soapResult = objRpta.Execute(t1, t2, t3, t4);
                    }
                    catch (Exception ex)
                    {
                        soapResult = "";
                    }
                    break;
                case "cuotalicdemo":
                    try
                    {
                        Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPortClient objRpta = new Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPortClient(cfgWS(), dcuotademo);
                        soapResult = objRpta.Execute(t1, t2, t3, t4);
                    }
                    catch (Exception ex)
                    {
                        soapResult = "";
                    }
                    break;
            }
            return soapResult;
        }
    
    }
}
