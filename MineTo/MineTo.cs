namespace MineTo
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SolbenorOrderWebServiceServiceBinding", Namespace="http://soap.service.fenvenor.com")]
    public class MineTo : ProxyWrapper {
        
        /// <remarks/>
        public MineTo() {
            this.Url = "http://orders.example:80/cgi-bin/jsmproxy.exe?SolbenorOrderWebService";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PlaceOrders", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PlaceOrdersReturn")]
        public OrderResponse[] PlaceOrders(string AcsCustID, string AcsOPSPwd, [System.Xml.Serialization.XmlElementAttribute("Orders")] Order[] Orders) {
            object[] results = this.Invoke("PlaceOrders", new object[] {
                        AcsCustID,
                        AcsOPSPwd,
                        Orders});
            return ((OrderResponse[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetOrderAck", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderAckReturn")]
        public Acknowledgments[] GetOrderAck(string ACSCUSTID, string ACSOPSPWD, string PONUMBER) {
            object[] results = this.Invoke("GetOrderAck", new object[] {
                        ACSCUSTID,
                        ACSOPSPWD,
                        PONUMBER});
            return ((Acknowledgments[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetErrorCodes", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetErrorCodesReturn")]
        public Errors GetErrorCodes(string AcsCustID, string AcsOPSPwd) {
            object[] results = this.Invoke("GetErrorCodes", new object[] {
                        AcsCustID,
                        AcsOPSPwd});
            return ((Errors)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetOrderAsn", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderAsnReturn")]
        public ASN[] GetOrderAsn(string AcsCustID, string AcsOPSPwd, string PONumber) {
            object[] results = this.Invoke("GetOrderAsn", new object[] {
                        AcsCustID,
                        AcsOPSPwd,
                        PONumber});
            return ((ASN[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetOrderAckTime", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderAckTimeReturn")]
        public Acknowledgments[] GetOrderAckTime(string ACSCUSTID, string ACSOPSPWD, string ACSSTRDTS, string ACSENDDTS) {
            object[] results = this.Invoke("GetOrderAckTime", new object[] {
                        ACSCUSTID,
                        ACSOPSPWD,
                        ACSSTRDTS,
                        ACSENDDTS});
            return ((Acknowledgments[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetOrderACKnew", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderACKnewReturn")]
        public Acknowledgments[] GetOrderACKnew(string AcsCustID, string AcsOPSPwd) {
            object[] results = this.Invoke("GetOrderACKnew", new object[] {
                        AcsCustID,
                        AcsOPSPwd});
            return ((Acknowledgments[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetOrderAsnNew", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderAsnNewReturn")]
        public ASN[] GetOrderAsnNew(string AcsCustID, string AcsOPSPwd) {
            object[] results = this.Invoke("GetOrderAsnNew", new object[] {
                        AcsCustID,
                        AcsOPSPwd});
            return ((ASN[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetCarrierCodes", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCarrierCodesReturn")]
        public Carrier[] GetCarrierCodes(string AcsCustID, string AcsOPSPwd) {
            object[] results = this.Invoke("GetCarrierCodes", new object[] {
                        AcsCustID,
                        AcsOPSPwd});
            return ((Carrier[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetOrderAsnTime", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderAsnTimeReturn")]
        public ASN[] GetOrderAsnTime(string ACSCUSTID, string ACSOPSPWD, string ACSSTRDTS, string ACSENDDTS) {
            object[] results = this.Invoke("GetOrderAsnTime", new object[] {
                        ACSCUSTID,
                        ACSOPSPWD,
                        ACSSTRDTS,
                        ACSENDDTS});
            return ((ASN[])(results[0]));
        }
    }
}
