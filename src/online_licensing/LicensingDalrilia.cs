namespace Dalrilia.Licensing.online_licensing {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DeActivateLicenseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string appid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string serialno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string systemid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string company;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string computername;
        
        public DeActivateLicenseRequestBody() {
        }
        
        public DeActivateLicenseRequestBody(string appid, string serialno, string systemid, string company, string computername) {
            this.appid = appid;
            this.serialno = serialno;
            this.systemid = systemid;
            this.company = company;
            this.computername = computername;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLicenseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string appid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string serialno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string systemid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string company;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string computername;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ipaddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string versionno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string email;
        
        public GetLicenseRequestBody() {
        }
        
        public GetLicenseRequestBody(string appid, string serialno, string systemid, string company, string computername, string ipaddress, string versionno, string email) {
            this.appid = appid;
            this.serialno = serialno;
            this.systemid = systemid;
            this.company = company;
            this.computername = computername;
            this.ipaddress = ipaddress;
            this.versionno = versionno;
            this.email = email;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetNewLicenseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string appid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string serialno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string systemid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string company;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string computername;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ipaddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string email;
        
        public GetNewLicenseRequestBody() {
        }
        
        public GetNewLicenseRequestBody(string appid, string serialno, string systemid, string company, string computername, string ipaddress, string email) {
            this.appid = appid;
            this.serialno = serialno;
            this.systemid = systemid;
            this.company = company;
            this.computername = computername;
            this.ipaddress = ipaddress;
            this.email = email;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GenerateDemoLicenseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string appid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string serialno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string systemid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string company;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string computername;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ipaddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string email;
        
        public GenerateDemoLicenseRequestBody() {
        }
        
        public GenerateDemoLicenseRequestBody(string appid, string serialno, string systemid, string company, string computername, string ipaddress, string email) {
            this.appid = appid;
            this.serialno = serialno;
            this.systemid = systemid;
            this.company = company;
            this.computername = computername;
            this.ipaddress = ipaddress;
            this.email = email;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeActivateLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeActivateLicense", Namespace="http://tempuri.org/", Order=0)]
        public DeActivateLicenseRequestBody Body;
        
        public DeActivateLicenseRequest() {
        }
        
        public DeActivateLicenseRequest(DeActivateLicenseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeActivateLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeActivateLicenseResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeActivateLicenseResponseBody Body;
        
        public DeActivateLicenseResponse() {
        }
        
        public DeActivateLicenseResponse(DeActivateLicenseResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DeActivateLicenseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeActivateLicenseResult;
        
        public DeActivateLicenseResponseBody() {
        }
        
        public DeActivateLicenseResponseBody(string DeActivateLicenseResult) {
            this.DeActivateLicenseResult = DeActivateLicenseResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLicense", Namespace="http://tempuri.org/", Order=0)]
        public GetLicenseRequestBody Body;
        
        public GetLicenseRequest() {
        }
        
        public GetLicenseRequest(GetLicenseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLicenseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLicenseResponseBody Body;
        
        public GetLicenseResponse() {
        }
        
        public GetLicenseResponse(GetLicenseResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLicenseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLicenseResult;
        
        public GetLicenseResponseBody() {
        }
        
        public GetLicenseResponseBody(string GetLicenseResult) {
            this.GetLicenseResult = GetLicenseResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewLicense", Namespace="http://tempuri.org/", Order=0)]
        public GetNewLicenseRequestBody Body;
        
        public GetNewLicenseRequest() {
        }
        
        public GetNewLicenseRequest(GetNewLicenseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewLicenseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetNewLicenseResponseBody Body;
        
        public GetNewLicenseResponse() {
        }
        
        public GetNewLicenseResponse(GetNewLicenseResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetNewLicenseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetNewLicenseResult;
        
        public GetNewLicenseResponseBody() {
        }
        
        public GetNewLicenseResponseBody(string GetNewLicenseResult) {
            this.GetNewLicenseResult = GetNewLicenseResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDemoLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDemoLicense", Namespace="http://tempuri.org/", Order=0)]
        public GetDemoLicenseRequestBody Body;
        
        public GetDemoLicenseRequest() {
        }
        
        public GetDemoLicenseRequest(GetDemoLicenseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDemoLicenseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string appid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string email;
        
        public GetDemoLicenseRequestBody() {
        }
        
        public GetDemoLicenseRequestBody(string appid, string email) {
            this.appid = appid;
            this.email = email;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDemoLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDemoLicenseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetDemoLicenseResponseBody Body;
        
        public GetDemoLicenseResponse() {
        }
        
        public GetDemoLicenseResponse(GetDemoLicenseResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDemoLicenseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDemoLicenseResult;
        
        public GetDemoLicenseResponseBody() {
        }
        
        public GetDemoLicenseResponseBody(string GetDemoLicenseResult) {
            this.GetDemoLicenseResult = GetDemoLicenseResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GenerateDemoLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateDemoLicense", Namespace="http://tempuri.org/", Order=0)]
        public GenerateDemoLicenseRequestBody Body;
        
        public GenerateDemoLicenseRequest() {
        }
        
        public GenerateDemoLicenseRequest(GenerateDemoLicenseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GenerateDemoLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateDemoLicenseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GenerateDemoLicenseResponseBody Body;
        
        public GenerateDemoLicenseResponse() {
        }
        
        public GenerateDemoLicenseResponse(GenerateDemoLicenseResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GenerateDemoLicenseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GenerateDemoLicenseResult;
        
        public GenerateDemoLicenseResponseBody() {
        }
        
        public GenerateDemoLicenseResponseBody(string GenerateDemoLicenseResult) {
            this.GenerateDemoLicenseResult = GenerateDemoLicenseResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="online_licensing.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeActivateLicense", ReplyAction="*")]
        DeActivateLicenseResponse DeActivateLicense(DeActivateLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLicense", ReplyAction="*")]
        GetLicenseResponse GetLicense(GetLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNewLicense", ReplyAction="*")]
        GetNewLicenseResponse GetNewLicense(GetNewLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDemoLicense", ReplyAction="*")]
        GetDemoLicenseResponse GetDemoLicense(GetDemoLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenerateDemoLicense", ReplyAction="*")]
        GenerateDemoLicenseResponse GenerateDemoLicense(GenerateDemoLicenseRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1SoapClient : System.ServiceModel.ClientBase<Service1Soap>, Service1Soap {
        
        public Service1SoapClient() {
        }
        
        public Service1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeActivateLicenseResponse Service1Soap.DeActivateLicense(DeActivateLicenseRequest request) {
            return base.Channel.DeActivateLicense(request);
        }
        
        public string DeActivateLicense(string appid, string serialno, string systemid, string company, string computername) {
            DeActivateLicenseRequest inValue = new DeActivateLicenseRequest();
            inValue.Body = new DeActivateLicenseRequestBody();
            inValue.Body.appid = appid;
            inValue.Body.serialno = serialno;
            inValue.Body.systemid = systemid;
            inValue.Body.company = company;
            inValue.Body.computername = computername;
            DeActivateLicenseResponse retVal = ((Service1Soap)(this)).DeActivateLicense(inValue);
            return retVal.Body.DeActivateLicenseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseResponse Service1Soap.GetLicense(GetLicenseRequest request) {
            return base.Channel.GetLicense(request);
        }
        
        public string GetLicense(string appid, string serialno, string systemid, string company, string computername, string ipaddress, string versionno, string email) {
            GetLicenseRequest inValue = new GetLicenseRequest();
            inValue.Body = new GetLicenseRequestBody();
            inValue.Body.appid = appid;
            inValue.Body.serialno = serialno;
            inValue.Body.systemid = systemid;
            inValue.Body.company = company;
            inValue.Body.computername = computername;
            inValue.Body.ipaddress = ipaddress;
            inValue.Body.versionno = versionno;
            inValue.Body.email = email;
            GetLicenseResponse retVal = ((Service1Soap)(this)).GetLicense(inValue);
            return retVal.Body.GetLicenseResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewLicenseResponse Service1Soap.GetNewLicense(GetNewLicenseRequest request) {
            return base.Channel.GetNewLicense(request);
        }
        
        public string GetNewLicense(string appid, string serialno, string systemid, string company, string computername, string ipaddress, string email) {
            GetNewLicenseRequest inValue = new GetNewLicenseRequest();
            inValue.Body = new GetNewLicenseRequestBody();
            inValue.Body.appid = appid;
            inValue.Body.serialno = serialno;
            inValue.Body.systemid = systemid;
            inValue.Body.company = company;
            inValue.Body.computername = computername;
            inValue.Body.ipaddress = ipaddress;
            inValue.Body.email = email;
            GetNewLicenseResponse retVal = ((Service1Soap)(this)).GetNewLicense(inValue);
            return retVal.Body.GetNewLicenseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDemoLicenseResponse Service1Soap.GetDemoLicense(GetDemoLicenseRequest request) {
            return base.Channel.GetDemoLicense(request);
        }
        
        public string GetDemoLicense(string appid, string email) {
            GetDemoLicenseRequest inValue = new GetDemoLicenseRequest();
            inValue.Body = new GetDemoLicenseRequestBody();
            inValue.Body.appid = appid;
            inValue.Body.email = email;
            GetDemoLicenseResponse retVal = ((Service1Soap)(this)).GetDemoLicense(inValue);
            return retVal.Body.GetDemoLicenseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateDemoLicenseResponse Service1Soap.GenerateDemoLicense(GenerateDemoLicenseRequest request) {
            return base.Channel.GenerateDemoLicense(request);
        }
        
        public string GenerateDemoLicense(string appid, string serialno, string systemid, string company, string computername, string ipaddress, string email) {
            GenerateDemoLicenseRequest inValue = new GenerateDemoLicenseRequest();
            inValue.Body = new GenerateDemoLicenseRequestBody();
            inValue.Body.appid = appid;
            inValue.Body.serialno = serialno;
            inValue.Body.systemid = systemid;
            inValue.Body.company = company;
            inValue.Body.computername = computername;
            inValue.Body.ipaddress = ipaddress;
            inValue.Body.email = email;
            GenerateDemoLicenseResponse retVal = ((Service1Soap)(this)).GenerateDemoLicense(inValue);
            return retVal.Body.GenerateDemoLicenseResult;
        }
    }
}
