namespace www.skyrouter.com.DataExchange.WSHEPT {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class getAddressBookRequestMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class getAddressBookResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class getCannedMessagesRequestMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class getCannedMessagesResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class deleteCannedMessageEntryRequestMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class deleteCannedMessageEntryResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class updateCannedMessageEntryRequestMessage {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public global::Credentials CRE;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Code;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Index;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Label;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Text;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class updateCannedMessageEntryResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class deleteAddressBookEntryRequestMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class deleteAddressBookEntryResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class updateAddressBookEntryRequestMessage {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public global::Credentials CRE;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Code;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Name;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Email;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Phone;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Location;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class updateAddressBookEntryResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class clearAddressBookRequestMessage {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public global::Credentials CRE;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class clearAddressBookResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class clearCannedMessagesRequestMessage {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public global::Credentials CRE;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class clearCannedMessagesResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class checkHeartBeatResponseMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class checkAuthorizationRequestMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
    public partial class checkAuthorizationResponseMessage {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="getAddressBook", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class getAddressBookRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.getAddressBookRequestMessage message;
    
    public getAddressBookRequest() {
    }
    
    public getAddressBookRequest(www.skyrouter.com.DataExchange.WSHEPT.getAddressBookRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="getAddressBookResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class getAddressBookResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.getAddressBookResponseMessage response;
    
    public getAddressBookResponse() {
    }
    
    public getAddressBookResponse(www.skyrouter.com.DataExchange.WSHEPT.getAddressBookResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="getCannedMessages", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class getCannedMessagesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.getCannedMessagesRequestMessage message;
    
    public getCannedMessagesRequest() {
    }
    
    public getCannedMessagesRequest(www.skyrouter.com.DataExchange.WSHEPT.getCannedMessagesRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="getCannedMessagesResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class getCannedMessagesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.getCannedMessagesResponseMessage response;
    
    public getCannedMessagesResponse() {
    }
    
    public getCannedMessagesResponse(www.skyrouter.com.DataExchange.WSHEPT.getCannedMessagesResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="deleteCannedMessageEntry", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class deleteCannedMessageEntryRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.deleteCannedMessageEntryRequestMessage message;
    
    public deleteCannedMessageEntryRequest() {
    }
    
    public deleteCannedMessageEntryRequest(www.skyrouter.com.DataExchange.WSHEPT.deleteCannedMessageEntryRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="deleteCannedMessageEntryResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class deleteCannedMessageEntryResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.deleteCannedMessageEntryResponseMessage response;
    
    public deleteCannedMessageEntryResponse() {
    }
    
    public deleteCannedMessageEntryResponse(www.skyrouter.com.DataExchange.WSHEPT.deleteCannedMessageEntryResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="updateCannedMessageEntry", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class updateCannedMessageEntryRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.updateCannedMessageEntryRequestMessage message;
    
    public updateCannedMessageEntryRequest() {
    }
    
    public updateCannedMessageEntryRequest(www.skyrouter.com.DataExchange.WSHEPT.updateCannedMessageEntryRequestMessage message) {
        this.message = message;
    }
}
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="updateCannedMessageEntryResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class updateCannedMessageEntryResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.updateCannedMessageEntryResponseMessage response;
    
    public updateCannedMessageEntryResponse() {
    }
    
    public updateCannedMessageEntryResponse(www.skyrouter.com.DataExchange.WSHEPT.updateCannedMessageEntryResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="deleteAddressBookEntry", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class deleteAddressBookEntryRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.deleteAddressBookEntryRequestMessage message;
    
    public deleteAddressBookEntryRequest() {
    }
    
    public deleteAddressBookEntryRequest(www.skyrouter.com.DataExchange.WSHEPT.deleteAddressBookEntryRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="deleteAddressBookEntryResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class deleteAddressBookEntryResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.deleteAddressBookEntryResponseMessage response;
    
    public deleteAddressBookEntryResponse() {
    }
    
    public deleteAddressBookEntryResponse(www.skyrouter.com.DataExchange.WSHEPT.deleteAddressBookEntryResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="updateAddressBookEntry", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class updateAddressBookEntryRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.updateAddressBookEntryRequestMessage message;
    
    public updateAddressBookEntryRequest() {
    }
    
    public updateAddressBookEntryRequest(www.skyrouter.com.DataExchange.WSHEPT.updateAddressBookEntryRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="updateAddressBookEntryResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class updateAddressBookEntryResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.updateAddressBookEntryResponseMessage response;
    
    public updateAddressBookEntryResponse() {
    }
    
    public updateAddressBookEntryResponse(www.skyrouter.com.DataExchange.WSHEPT.updateAddressBookEntryResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="clearAddressBook", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class clearAddressBookRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.clearAddressBookRequestMessage message;
    
    public clearAddressBookRequest() {
    }
    
    public clearAddressBookRequest(www.skyrouter.com.DataExchange.WSHEPT.clearAddressBookRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="clearAddressBookResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class clearAddressBookResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.clearAddressBookResponseMessage response;
    
    public clearAddressBookResponse() {
    }
    
    public clearAddressBookResponse(www.skyrouter.com.DataExchange.WSHEPT.clearAddressBookResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="clearCannedMessages", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class clearCannedMessagesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.clearCannedMessagesRequestMessage message;
    
    public clearCannedMessagesRequest() {
    }
    
    public clearCannedMessagesRequest(www.skyrouter.com.DataExchange.WSHEPT.clearCannedMessagesRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="clearCannedMessagesResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class clearCannedMessagesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.clearCannedMessagesResponseMessage response;
    
    public clearCannedMessagesResponse() {
    }
    
    public clearCannedMessagesResponse(www.skyrouter.com.DataExchange.WSHEPT.clearCannedMessagesResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="checkHeartBeat", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class checkHeartBeatRequest {
    
    public checkHeartBeatRequest() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="checkHeartBeatResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class checkHeartBeatResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.checkHeartBeatResponseMessage response;
    
    public checkHeartBeatResponse() {
    }
    
    public checkHeartBeatResponse(www.skyrouter.com.DataExchange.WSHEPT.checkHeartBeatResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="checkAuthorization", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class checkAuthorizationRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.checkAuthorizationRequestMessage message;
    
    public checkAuthorizationRequest() {
    }
    
    public checkAuthorizationRequest(www.skyrouter.com.DataExchange.WSHEPT.checkAuthorizationRequestMessage message) {
        this.message = message;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ServiceModel.MessageContractAttribute(WrapperName="checkAuthorizationResponse", WrapperNamespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", IsWrapped=true)]
public class checkAuthorizationResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd", Order=0)]
    public www.skyrouter.com.DataExchange.WSHEPT.checkAuthorizationResponseMessage response;
    
    public checkAuthorizationResponse() {
    }
    
    public checkAuthorizationResponse(www.skyrouter.com.DataExchange.WSHEPT.checkAuthorizationResponseMessage response) {
        this.response = response;
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class DataExchange_WSHEPT_indexphpPortTypeClient : System.ServiceModel.ClientBase<DataExchange_WSHEPT_indexphpPortType>, DataExchange_WSHEPT_indexphpPortType {
    
    public DataExchange_WSHEPT_indexphpPortTypeClient() {
    }
    
    public DataExchange_WSHEPT_indexphpPortTypeClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public DataExchange_WSHEPT_indexphpPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public DataExchange_WSHEPT_indexphpPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public DataExchange_WSHEPT_indexphpPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAddressBookResponse DataExchange_WSHEPT_indexphpPortType.getAddressBook(getAddressBookRequest request) {
        return base.Channel.getAddressBook(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.getAddressBookResponseMessage getAddressBook(www.skyrouter.com.DataExchange.WSHEPT.getAddressBookRequestMessage message) {
        getAddressBookRequest inValue = new getAddressBookRequest();
        inValue.message = message;
        getAddressBookResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).getAddressBook(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCannedMessagesResponse DataExchange_WSHEPT_indexphpPortType.getCannedMessages(getCannedMessagesRequest request) {
        return base.Channel.getCannedMessages(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.getCannedMessagesResponseMessage getCannedMessages(www.skyrouter.com.DataExchange.WSHEPT.getCannedMessagesRequestMessage message) {
        getCannedMessagesRequest inValue = new getCannedMessagesRequest();
        inValue.message = message;
        getCannedMessagesResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).getCannedMessages(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    deleteCannedMessageEntryResponse DataExchange_WSHEPT_indexphpPortType.deleteCannedMessageEntry(deleteCannedMessageEntryRequest request) {
        return base.Channel.deleteCannedMessageEntry(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.deleteCannedMessageEntryResponseMessage deleteCannedMessageEntry(www.skyrouter.com.DataExchange.WSHEPT.deleteCannedMessageEntryRequestMessage message) {
        deleteCannedMessageEntryRequest inValue = new deleteCannedMessageEntryRequest();
        inValue.message = message;
        deleteCannedMessageEntryResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).deleteCannedMessageEntry(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    updateCannedMessageEntryResponse DataExchange_WSHEPT_indexphpPortType.updateCannedMessageEntry(updateCannedMessageEntryRequest request) {
        return base.Channel.updateCannedMessageEntry(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.updateCannedMessageEntryResponseMessage updateCannedMessageEntry(www.skyrouter.com.DataExchange.WSHEPT.updateCannedMessageEntryRequestMessage message) {
        updateCannedMessageEntryRequest inValue = new updateCannedMessageEntryRequest();
        inValue.message = message;
        updateCannedMessageEntryResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).updateCannedMessageEntry(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    deleteAddressBookEntryResponse DataExchange_WSHEPT_indexphpPortType.deleteAddressBookEntry(deleteAddressBookEntryRequest request) {
        return base.Channel.deleteAddressBookEntry(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.deleteAddressBookEntryResponseMessage deleteAddressBookEntry(www.skyrouter.com.DataExchange.WSHEPT.deleteAddressBookEntryRequestMessage message) {
        deleteAddressBookEntryRequest inValue = new deleteAddressBookEntryRequest();
        inValue.message = message;
        deleteAddressBookEntryResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).deleteAddressBookEntry(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    updateAddressBookEntryResponse DataExchange_WSHEPT_indexphpPortType.updateAddressBookEntry(updateAddressBookEntryRequest request) {
        return base.Channel.updateAddressBookEntry(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.updateAddressBookEntryResponseMessage updateAddressBookEntry(www.skyrouter.com.DataExchange.WSHEPT.updateAddressBookEntryRequestMessage message) {
        updateAddressBookEntryRequest inValue = new updateAddressBookEntryRequest();
        inValue.message = message;
        updateAddressBookEntryResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).updateAddressBookEntry(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    clearAddressBookResponse DataExchange_WSHEPT_indexphpPortType.clearAddressBook(clearAddressBookRequest request) {
        return base.Channel.clearAddressBook(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.clearAddressBookResponseMessage clearAddressBook(www.skyrouter.com.DataExchange.WSHEPT.clearAddressBookRequestMessage message) {
        clearAddressBookRequest inValue = new clearAddressBookRequest();
        inValue.message = message;
        clearAddressBookResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).clearAddressBook(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    clearCannedMessagesResponse DataExchange_WSHEPT_indexphpPortType.clearCannedMessages(clearCannedMessagesRequest request) {
        return base.Channel.clearCannedMessages(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.clearCannedMessagesResponseMessage clearCannedMessages(www.skyrouter.com.DataExchange.WSHEPT.clearCannedMessagesRequestMessage message) {
        clearCannedMessagesRequest inValue = new clearCannedMessagesRequest();
        inValue.message = message;
        clearCannedMessagesResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).clearCannedMessages(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    checkHeartBeatResponse DataExchange_WSHEPT_indexphpPortType.checkHeartBeat(checkHeartBeatRequest request) {
        return base.Channel.checkHeartBeat(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.checkHeartBeatResponseMessage checkHeartBeat() {
        checkHeartBeatRequest inValue = new checkHeartBeatRequest();
        checkHeartBeatResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).checkHeartBeat(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    checkAuthorizationResponse DataExchange_WSHEPT_indexphpPortType.checkAuthorization(checkAuthorizationRequest request) {
        return base.Channel.checkAuthorization(request);
    }
    
    public www.skyrouter.com.DataExchange.WSHEPT.checkAuthorizationResponseMessage checkAuthorization(www.skyrouter.com.DataExchange.WSHEPT.checkAuthorizationRequestMessage message) {
        checkAuthorizationRequest inValue = new checkAuthorizationRequest();
        inValue.message = message;
        checkAuthorizationResponse retVal = ((DataExchange_WSHEPT_indexphpPortType)(this)).checkAuthorization(inValue);
        return retVal.response;
    }
}
