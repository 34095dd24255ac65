using System;
using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;

[ServiceContract(Namespace = "https://service.example/HEPT_WCF/", ConfigurationName = "HEPTSoap")]
[GeneratedCode("System.ServiceModel", "3.0.0.0")]
public interface HEPTSoap
{
    [OperationContract(Action = "https://service.example/HEPT_WCF/checkAuthorization", ReplyAction = "*")]
    [XmlSerializerFormat]
    bool checkAuthorization(string key, Credentials CRE);

    [OperationContract(Action = "https://service.example/HEPT_WCF/checkHeartBeat", ReplyAction = "*")]
    [XmlSerializerFormat]
    DateTime checkHeartBeat(string key);

    [OperationContract(Action = "https://service.example/HEPT_WCF/clearAddressBook", ReplyAction = "*")]
    [XmlSerializerFormat]
    void clearAddressBook(string key, Credentials CRE);

    [OperationContract(Action = "https://service.example/HEPT_WCF/deleteAddressBookEntry", ReplyAction = "*")]
    [XmlSerializerFormat]
    void deleteAddressBookEntry(string key, Credentials CRE, int Code);

    [OperationContract(Action = "https://service.example/HEPT_WCF/updateAddressBookEntry", ReplyAction = "*")]
    [XmlSerializerFormat]
    void updateAddressBookEntry(string key, Credentials CRE, int Code, string Name, string Email, string Phone, string Location);

    [XmlSerializerFormat]
    [OperationContract(Action = "https://service.example/HEPT_WCF/getAddressBook", ReplyAction = "*")]
    DataTable getAddressBook(string key, Credentials CRE);

    [XmlSerializerFormat]
    [OperationContract(Action = "https://service.example/HEPT_WCF/clearCannedMessages", ReplyAction = "*")]
    void clearCannedMessages(string key, Credentials CRE);

    [XmlSerializerFormat]
    [OperationContract(Action = "https://service.example/HEPT_WCF/deleteCannedMessageEntry", ReplyAction = "*")]
    void deleteCannedMessageEntry(string key, Credentials CRE, int Code);

    [XmlSerializerFormat]
    [OperationContract(Action = "https://service.example/HEPT_WCF/updateCannedMessageEntry", ReplyAction = "*")]
    void updateCannedMessageEntry(string key, Credentials CRE, int Code, int Index, string Label, string Text);

    [OperationContract(Action = "https://service.example/HEPT_WCF/getCannedMessages", ReplyAction = "*")]
    [XmlSerializerFormat]
    DataTable getCannedMessages(string key, Credentials CRE);
}
