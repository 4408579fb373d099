namespace mirivel.brabeVikWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tracking.example/Device", ConfigurationName="brabeVikWS.brabeVikWSSoap")]
    public interface brabeVikWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tracking.example/Device/RegisterNewDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginRegisterNewDevice(RegisterNewDeviceRequest request, System.AsyncCallback callback, object asyncState);
        
        RegisterNewDeviceResponse EndRegisterNewDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tracking.example/Device/GetFormTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetFormTemplates(GetFormTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetFormTemplatesResponse EndGetFormTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tracking.example/Device/CheckFormTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckFormTemplates(CheckFormTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckFormTemplatesResponse EndCheckFormTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tracking.example/Device/UploadCompletedTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUploadCompletedTemplate(UploadCompletedTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadCompletedTemplateResponse EndUploadCompletedTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tracking.example/Device/CheckCurrentSyncData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckCurrentSyncData(CheckCurrentSyncDataRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckCurrentSyncDataResponse EndCheckCurrentSyncData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tracking.example/Device/GetCurrentSyncData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetCurrentSyncData(GetCurrentSyncDataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCurrentSyncDataResponse EndGetCurrentSyncData(System.IAsyncResult result);
    }
}
