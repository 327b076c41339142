namespace Console_SendList.FileOperations {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fss.ru/integration/ws/eln/ins/v01", ConfigurationName="FileOperations.FileOperationsLnService")]
    public interface FileOperationsLnService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/ins/prParseReestrFile/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/ins/prParseReestrFile/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServFullData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        prParseReestrFileResponse1 PrParseReestrFile(prParseReestrFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/ins/prParseReestrFile/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<prParseReestrFileResponse1> PrParseReestrFileAsync(prParseReestrFileRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/ins/getPrivateLNData/v01", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InternalFault), Action="http://www.fss.ru/integration/ws/eln/ins/getPrivateLNData/v01", Name="internalFault", Namespace="http://www.fss.ru/integration/types/fault/v01")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServFullData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrivateLNDataResponse1 GetPrivateLNData(getPrivateLNDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fss.ru/integration/ws/eln/ins/getPrivateLNData/v01", ReplyAction="*")]
        System.Threading.Tasks.Task<getPrivateLNDataResponse1> GetPrivateLNDataAsync(getPrivateLNDataRequest1 request);
    }
}
