namespace mirivel.brabeVikWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum ConnectionMethod {
        
        DirectWiFi,
        
        DirectCellular,
        
        DirectWifiOrCellular,
        
        Tracker,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum UploadGeneralTemplateStatus {
        
        Success,
        
        Fail,
        
        AccessExpired,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum CheckResponses {
        
        Match,
        
        Different,
        
        AccessExpired,
    }
}
