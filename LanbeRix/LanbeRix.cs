namespace LanbeRix {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.service.fenvenor.com")]
    public class ItemAvail {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int qtyAvail;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float price;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SolbenorWebServiceServiceBinding", Namespace="http://soap.service.fenvenor.com")]
    public class LanbeRix : ProxyWrapper {
        
        public LanbeRix() {
            this.Url = "http://proxy.example:80/cgi-bin/jsmproxy.exe?SolbenorWebService";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GetItemAvailQty", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemAvailQtyReturn")]
        public ItemAvail GetItemAvailQty(string ItemNumber, string UpcCode, string Username, string Password) {
            object[] results = this.Invoke("GetItemAvailQty", new object[] {
                        ItemNumber,
                        UpcCode,
                        Username,
                        Password});
            return ((ItemAvail)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IsPremiumPointOfSale", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsPremiumPointOfSaleReturn")]
        public string IsPremiumPointOfSale(string CustomerNumber) {
            object[] results = this.Invoke("IsPremiumPointOfSale", new object[] {
                        CustomerNumber});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IsFedexShippingAllowed", RequestNamespace="http://soap.service.fenvenor.com", ResponseNamespace="http://soap.service.fenvenor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsFedexShippingAllowedReturn")]
        public string IsFedexShippingAllowed(string CustomerNumber) {
            object[] results = this.Invoke("IsFedexShippingAllowed", new object[] {
                        CustomerNumber});
            return ((string)(results[0]));
        }
    }
}
