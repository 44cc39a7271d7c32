/*
 * Extends the SOAP client with extra HTTP headers, credentials, a timeout and opt-in tolerance of
 * certificate errors. IgnoreCertificateErrors installs one process-wide validation callback, and
 * GetWebRequest tags each request made by an instance that opted in. The callback accepts tagged
 * requests and passes all others to the callback that was installed earlier, or else to the
 * default rule.
 */
using System.Net.Security;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Specialized;
using System.Web.Services.Protocols;

namespace MineTo
{
    public class ProxyWrapper : SoapHttpClientProtocol
    {
        /// <summary>
        /// Holds the callback that was active before installation, so requests that are not tagged
        /// keep their earlier validation.
        /// </summary>
        private static RemoteCertificateValidationCallback _originalCertificateHandler;
        /// <summary>
        /// Weak keys let finished requests be collected without being removed explicitly.
        /// </summary>
        private static readonly ConditionalWeakTable<object, object> _relaxedRequests = new ConditionalWeakTable<object, object>();
        private static readonly object _handlerLock = new object();
        private static bool _handlerInstalled;
        private bool _ignoreCertificateErrors;
        protected NameValueCollection Headers = new NameValueCollection();

        public void AddHttpHeader(string key, string value)
        {
            Headers.Add(key, value);
        }

        public void ClearHttpHeaders()
        {
            Headers.Clear();
        }

        public void IgnoreCertificateErrors()
        {
            _ignoreCertificateErrors = true;
            // The lock ensures concurrent first calls install the handler only once, so the
            // handler is never saved as its own "original".
            lock (_handlerLock)
            {
                if (!_handlerInstalled)
                {
                    _originalCertificateHandler = ServicePointManager.ServerCertificateValidationCallback;
                    ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                    _handlerInstalled = true;
                }
            }
        }

        private static bool ValidateServerCertificate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sender != null && _relaxedRequests.TryGetValue(sender, out _))
            {
                return true;
            }
            RemoteCertificateValidationCallback original = _originalCertificateHandler;
            if (original != null)
            {
                return original(sender, cert, chain, sslPolicyErrors);
            }
            // With no earlier callback, a certificate passes only when there are no policy errors.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public void HttpLogin(string username, string password, bool preAuthenticate)
        {
            PreAuthenticate = preAuthenticate;
            // A null, empty or "windows" username (any case) uses default credentials, and the
            // password is then ignored.
            if (string.IsNullOrEmpty(username) || username.ToLower() == "windows")
            {
                UseDefaultCredentials = true;
            }
            else
            {
                Credentials = new NetworkCredential(username, password);
            }
        }

        public void SetTimeout(int timeoutMs)
        {
            Timeout = timeoutMs;
        }

        protected override WebRequest GetWebRequest(System.Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            // Headers are copied when each request is created, so headers added afterwards reach
            // only later requests.
            request.Headers.Add(Headers);
            if (_ignoreCertificateErrors)
            {
                // Only requests created after IgnoreCertificateErrors are tagged; earlier requests
                // are validated normally.
                _relaxedRequests.Add(request, this);
            }
            return request;
        }
    }
}
