/*
 * Client proxy for a SOAP web service: the constructor reads its endpoint from the SERVICE1_URL
 * environment variable, and GetWebClientIp calls the remote operation and returns its first result
 * as a string.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WindowsMediaPlay.WebReference
{
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol
    {
        public Service1()
        {
            // The setting SERVICE1_URL points the proxy at the server.
            this.Url = Environment.GetEnvironmentVariable("SERVICE1_URL");
        }

        [SoapDocumentMethod("http://tempuri.org/GetWebClientIp")]
        public string GetWebClientIp()
        {
            return (string)this.Invoke("GetWebClientIp", new object[0])[0];
        }
    }
}
