/*
 * Base for the SOAP client that lets callers set extra HTTP headers, credentials, a timeout and an
 * opt-in to accept any server certificate before making calls. Each request the base protocol
 * builds passes through GetWebRequest, which copies in the stored headers and, if opted in, the
 * certificate callback.
 */
using System;
using System.Net;
using System.Collections.Specialized;

namespace LanbeRix
{
    public class ProxyWrapper : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Stays in place for every later request until ClearHttpHeaders is called.
        /// </summary>
        protected NameValueCollection Headers = new NameValueCollection();

        /// <summary>
        /// Only IgnoreCertificateErrors sets this, and nothing resets it, so it lasts for this
        /// instance's lifetime.
        /// </summary>
        private bool ignoreCertificateErrors;

        public void AddHttpHeader(string key, string value)
        {
            this.Headers.Add(key, value);
        }

        public void ClearHttpHeaders()
        {
            this.Headers.Clear();
        }

        public void IgnoreCertificateErrors()
        {
            this.ignoreCertificateErrors = true;
        }

        public void HttpLogin(string username, string password, bool preAuthenticate)
        {
            this.PreAuthenticate = preAuthenticate;

            // A null or empty username, or "windows" in any letter case, uses the process's
            // default credentials, and the password is ignored.
            if (String.IsNullOrEmpty(username) || username.ToLower() == "windows")
                this.UseDefaultCredentials = true;
            else
                this.Credentials = new NetworkCredential(username, password);
        }

        public void SetTimeout(int timeoutMs)
        {
            this.Timeout = timeoutMs;
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest webRequest = (HttpWebRequest)base.GetWebRequest(uri);

            webRequest.Headers.Add(this.Headers);

            if (this.ignoreCertificateErrors)
                webRequest.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;

            return webRequest;
        }
    }
}
