namespace Console_SendList.FileOperations {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileOperationsLnServiceClient : System.ServiceModel.ClientBase<FileOperationsLnService>, FileOperationsLnService {
        
        /// <summary>
        /// Takes the endpoint whose contract is FileOperations.FileOperationsLnService from App.config.
        /// </summary>
        public FileOperationsLnServiceClient() {
        }
        
        public prParseReestrFileResponse1 PrParseReestrFile(prParseReestrFileRequest1 request) {
            return base.Channel.PrParseReestrFile(request);
        }
        
        public System.Threading.Tasks.Task<prParseReestrFileResponse1> PrParseReestrFileAsync(prParseReestrFileRequest1 request) {
            return base.Channel.PrParseReestrFileAsync(request);
        }
        
        public getPrivateLNDataResponse1 GetPrivateLNData(getPrivateLNDataRequest1 request) {
            return base.Channel.GetPrivateLNData(request);
        }
        
        public System.Threading.Tasks.Task<getPrivateLNDataResponse1> GetPrivateLNDataAsync(getPrivateLNDataRequest1 request) {
            return base.Channel.GetPrivateLNDataAsync(request);
        }
    }
}
