/// <summary>
/// The SkyRouter account's login and password and the handset's IMEI, which every request to
/// the SkyRouter services carries.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.skyrouter.com/DataExchange/WS-HEPT/xsd")]
public class Credentials {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public string Login;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public string Password;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public string IMEI;
}
