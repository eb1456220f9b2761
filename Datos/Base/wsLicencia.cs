/*
 * Talks to remote SOAP licensing services and checks the local licence data. ProcesarLicencia
 * picks a service client by operation name, builds its channel with cfgWS, sends the text
 * arguments and keeps the reply in the soapResult field. ValidaLicencia needs no network. It reads
 * the stored licence through BaseLicencia, compares its version prefix with BaseVersion, and
 * rejects the licence when the expiry text holds a known failure message. soapResult lives on the
 * instance, so a later call can hand back a reply left by an earlier one.
 */
using System;
using System.IO;
using Datos.Entidad;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Datos.ActivarLicencia;
using Datos.ActivarDemo;
using Datos.ValidarLicencia;
using Datos.CuotaLicencia;

namespace Datos.Base
{
    public class wsLicencia
    {
        /// <summary>
        /// Almacena ruta donde se almacena aplicacion
        /// </summary>
        string currentDirectory = Directory.GetCurrentDirectory();

        /// <summary>
        /// En esta variable se va a almacenar la respuesta del servicio.
        /// </summary>
        public string soapResult = "";

        /// <summary>
        /// Url que va solicitar Activar  la licencia.
        /// </summary>
        EndpointAddress direcc = new EndpointAddress("http://licencias.example/20_App-Licencia_19/aDW_356y4dR51JusN_WD.aspx?wsdl");
        /// <summary>
        /// Url que va solicitar Activar  la licencia DEMO.
        /// </summary>
        EndpointAddress demo = new EndpointAddress("http://licencias.example/1900_Aplicacion_Demo_2019/aDW_356y4dR51JusN_WD.aspx?wsdl");
        /// <summary>
        /// Url que va solicitar Validar  la licencia.
        /// </summary>
        EndpointAddress dvalidar = new EndpointAddress("http://licencias.example/20_App-Licencia_19/aDW_YdnDYjk6248sH_WD.aspx?wsdl");
        /// <summary>
        /// Url que va solicitar Validar  la licencia DEMO
        /// </summary>
        EndpointAddress dvaldemo = new EndpointAddress("http://licencias.example/1900_Aplicacion_Demo_2019/aDW_YdnDYjk6248sH_WD.aspx?wsdl");

        /// <summary>
        /// Url que va solicitar Update de Licencia nueva.
        /// </summary>
        EndpointAddress dupglic = new EndpointAddress("http://licencias.example/20_App-Licencia_19/aDW_4Y25fS58HSgd6_WD.aspx?wsdl");
        /// <summary>
        /// Url que va solicitar Update de Licencia nueva Demo.
        /// </summary>
        EndpointAddress dupgdemo = new EndpointAddress("http://licencias.example/1900_Aplicacion_Demo_2019/aDW_4Y25fS58HSgd6_WD.aspx?wsdl");


        /// <summary>
        /// Url que va solicitar Los Consumos de la licencia.
        /// </summary>
        EndpointAddress dcuotalic = new EndpointAddress("http://licencias.example/20_App-Licencia_19/aDW_h2479bF8k27nG_WD.aspx?wsdl");
        /// <summary>
        /// Url que va solicitar Los Consumos de la licencia Demo.
        /// </summary>
        EndpointAddress dcuotademo = new EndpointAddress("http://licencias.example/1900_Aplicacion_Demo_2019/aDW_h2479bF8k27nG_WD.aspx?wsdl");


        /// <summary>
        /// Procedimento encargado de configurar los parametros de comunicacion basados en Soap
        /// </summary>
        public CustomBinding cfgWS()
        {

            // In a WCF custom binding the transport element must come last, so the SOAP 1.1 UTF-8
            // text encoder is added before the HTTP transport.
            BindingElementCollection t_be = new BindingElementCollection();
            t_be.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));
            t_be.Add(new HttpTransportBindingElement());

            CustomBinding c_bx = new CustomBinding(t_be);
            // TimeSpan(hours, minutes, seconds) with 300 minutes gives five hours, and that limit
            // applies to each of the open, close, send and receive timeouts.
            c_bx.CloseTimeout = new TimeSpan(0, 300, 0);
            c_bx.OpenTimeout = new TimeSpan(0, 300, 0);
            c_bx.ReceiveTimeout = new TimeSpan(0, 300, 0);
            c_bx.SendTimeout = new TimeSpan(0, 300, 0);

            return c_bx;
        }


        /// <summary>
        /// Dispatches on clasede to a generated client built with a fresh binding and the matching
        /// endpoint field. Most services take t1 to t4, and only "validar" also receives t5 and t6.
        /// The reply is stored in soapResult and returned.
        /// </summary>
        public string ProcesarLicencia(string clasede, string t1, string t2, string t3, string t4, string t5, string t6, string t7)
        {

            // The match is exact and case-sensitive. A clasede value with no case changes nothing,
            // so the method returns whatever soapResult already held.
            switch (clasede)
            {
                case "activar":
                    try
                    {
                        ActivarLicencia.DW_356y4dR51JusN_WDSoapPortClient ws_act = new ActivarLicencia.DW_356y4dR51JusN_WDSoapPortClient(cfgWS(), direcc);

                        soapResult = ws_act.Execute(t1, t2, t3, t4);    

                    }
                    catch (Exception ex)
                    {
                        // Only the activation case turns a failure into the exception text. The
                        // other cases store an empty string, so for "activar" a non-empty result
                        // can still mean an error.
                        soapResult = ex.ToString();
                    }
                    break;

                case "demo":
                    try
                    {
                        ActivarDemo.DW_356y4dR51JusN_WDSoapPortClient  ws_demo = new ActivarDemo.DW_356y4dR51JusN_WDSoapPortClient(cfgWS(), demo);

                        soapResult = ws_demo.Execute(t1, t2, t3, t4);

                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;

                case "validar":
                    try
                    {
                        ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPortClient vald_lic = new ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPortClient(cfgWS(), dvalidar);

                        // This service's reply is not taken as a string, so ToString is applied to
                        // it before it is stored.
                        soapResult =  vald_lic.Execute(t1, t2, t3, t4, t5,t6).ToString();
                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;

                case "validardemo":
                    try
                    {

                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;

                case "upglic":
                    try
                    {

                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;

                case "upglicdemo":
                    try
                    {

                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;

                case "cuotalic":
                    try
                    {
                        // The type name is not qualified here and resolves through the using
                        // directive for Datos.CuotaLicencia.
                        DW_h2479bF8k27nG_WDSoapPortClient dw_cuotalic = new DW_h2479bF8k27nG_WDSoapPortClient(cfgWS(), dcuotalic);

                        soapResult = dw_cuotalic.Execute(t1, t2, t3, t4);

                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;

                case "cuotalicdemo":
                    try
                    {

                    }
                    catch
                    {
                        soapResult = "";
                    }
                    break;
            }

            // The field is returned rather than a local value, so callers can also read the last
            // reply later from soapResult.
            return soapResult;


        }


        /////// Validar Licencia  ////
        public bool ValidaLicencia()
        {
            Boolean ret = false;
            String rpt = string.Empty;

            // A null result means no licence data could be obtained, and the method returns false
            // before touching any file.
            String[] getl = new BaseLicencia().getDatosLicencia();

            clsLicencia cLicencia = new clsLicencia();
            StreamReader StreamL = null;

            if (getl == null) 
            {
                return ret = false;
            }
            else
            {
                try 
                {
                     // The path is built from the working directory taken when the object was
                     // created, and the file is read with the system default encoding. If opening
                     // fails, the error is swallowed, StreamL stays null and rpt stays empty.
                     StreamL = new StreamReader(currentDirectory + "\\lcl.txt", System.Text.Encoding.Default); 
                }
                catch
                { }

                if (StreamL != null) rpt = StreamL.ReadToEnd();

                    // These indexes are read outside any try block, so an array with fewer than
                    // seven elements throws out of the method instead of giving false.
                    string sfchLic = getl[6];
                    string sversLC = getl[3];
                    string stokenLC = getl[0];


                    // Whether validatedemo.dat exists only chooses the branch. Both branches apply
                    // the same version and expiry checks.
                    if (File.Exists(currentDirectory +"\\validatedemo.dat"))
                    {
                        try
                        {
                            // The result starts as true, and each later check can only turn it to
                            // false.
                            ret = true;

                            String sVers = new  BaseVersion().Vers_Compilado();
                            // The first five characters are compared. The compiled "21.00.01"
                            // gives "21.00", so a stored "21.00.07" passes and "20.05.01" fails. A
                            // stored version shorter than five characters throws, and the catch
                            // turns that into false.
                            if (sVers.Substring(0,5) != sversLC.Substring(0,5)) ret = false;

                            string sversF = new BaseLicencia().getFechaVencimiento();

                            // getFechaVencimiento returns a message, and any of these
                            // case-sensitive substrings marks the licence invalid. Text with any
                            // other wording passes this check.
                            if (sversF.Contains("La licencia no esta activada") != false || sversF.Contains("Su licencia ha vencido el dia ") != false || sversF.Contains("Licencia vencida en ") != false || sversF.Contains("La licencia no se pudo cargar correctamente") != false || sversF.Contains("Licencia caducada.Contacte a su proveedor.") != false) ret = false;
                        }
                        catch
                        {
                            ret = false;
                        }

                    }
                    else
                    {
                        try
                        {
                            ret = true;

                            String sVers = new BaseVersion().Vers_Compilado();
                            if (sVers.Substring(0, 5) != sversLC.Substring(0, 5)) ret = false;

                            string sversF = new BaseLicencia().getFechaVencimiento();

                            if (sversF.Contains("La licencia no esta activada") != false || sversF.Contains("Su licencia ha vencido el dia ") != false || sversF.Contains("Licencia vencida en ") != false || sversF.Contains("La licencia no se pudo cargar correctamente") != false || sversF.Contains("Licencia caducada.Contacte a su proveedor.") != false) ret = false;
                        }
                        catch (Exception)
                        {
                            ret = false;
                        }
                    }

                    // The result is true only when license data exists, the version prefixes match
                    // and no expiry message was found.
                    return ret;
            }
        }
    }
}
