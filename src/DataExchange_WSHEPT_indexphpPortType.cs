/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Name="DataExchange_WS-HEPT_index.phpPortType", Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT", ConfigurationName="DataExchange_WSHEPT_indexphpPortType")]
public interface DataExchange_WSHEPT_indexphpPortType {
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/getAddressBook", ReplyAction="*")]
    getAddressBookResponse getAddressBook(getAddressBookRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/getCannedMessages", ReplyAction="*")]
    getCannedMessagesResponse getCannedMessages(getCannedMessagesRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/deleteCannedMessageEntry", ReplyAction="*")]
    deleteCannedMessageEntryResponse deleteCannedMessageEntry(deleteCannedMessageEntryRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/updateCannedMessageEntry", ReplyAction="*")]
    updateCannedMessageEntryResponse updateCannedMessageEntry(updateCannedMessageEntryRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/deleteAddressBookEntry", ReplyAction="*")]
    deleteAddressBookEntryResponse deleteAddressBookEntry(deleteAddressBookEntryRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/updateAddressBookEntry", ReplyAction="*")]
    updateAddressBookEntryResponse updateAddressBookEntry(updateAddressBookEntryRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/clearAddressBook", ReplyAction="*")]
    clearAddressBookResponse clearAddressBook(clearAddressBookRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/clearCannedMessages", ReplyAction="*")]
    clearCannedMessagesResponse clearCannedMessages(clearCannedMessagesRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/checkHeartBeat", ReplyAction="*")]
    checkHeartBeatResponse checkHeartBeat(checkHeartBeatRequest request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="https://www.skyrouter.com/DataExchange/WS-HEPT/index.php/checkAuthorization", ReplyAction="*")]
    checkAuthorizationResponse checkAuthorization(checkAuthorizationRequest request);
}
