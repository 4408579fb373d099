namespace mirivel.WS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class MessageAddressesStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private GenericMessageItem[] itemListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringResources.GetString(43620));
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public GenericMessageItem[] ItemList {
            get {
                return this.itemListField;
            }
            set {
                this.itemListField = value;
                this.RaisePropertyChanged(StringResources.GetString(43617));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class GenericMessageItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<ushort> idField;
        
        private MessageDestination typeField;
        
        private string nameField;
        
        private string detailField;
        
        private string detail2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<ushort> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged(StringResources.GetString(43626));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MessageDestination Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged(StringResources.GetString(43669));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringResources.GetString(43666));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
                this.RaisePropertyChanged(StringResources.GetString(43679));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string detail2 {
            get {
                return this.detail2Field;
            }
            set {
                this.detail2Field = value;
                this.RaisePropertyChanged(StringResources.GetString(43654));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class WirelessBeacon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int iDField;
        
        private string beaconIDField;
        
        private int beaconTypeField;
        
        private string beaconTypeStrField;
        
        private string categoryField;
        
        private string descriptionField;
        
        private string nameField;
        
        private System.Nullable<decimal> weightField;
        
        private string weightUnitField;
        
        private string photoField;
        
        private string photoURLField;
        
        private string beaconGuidField;
        
        private System.Nullable<uint> operatorIDMatchField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged(StringResources.GetString(43662));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BeaconID {
            get {
                return this.beaconIDField;
            }
            set {
                this.beaconIDField = value;
                this.RaisePropertyChanged(StringResources.GetString(43657));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int BeaconType {
            get {
                return this.beaconTypeField;
            }
            set {
                this.beaconTypeField = value;
                this.RaisePropertyChanged(StringResources.GetString(43698));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BeaconTypeStr {
            get {
                return this.beaconTypeStrField;
            }
            set {
                this.beaconTypeStrField = value;
                this.RaisePropertyChanged(StringResources.GetString(43685));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged(StringResources.GetString(43691));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged(StringResources.GetString(43740));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged(StringResources.GetString(43712));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<decimal> Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged(StringResources.GetString(43725));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string WeightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged(StringResources.GetString(43764));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
                this.RaisePropertyChanged(StringResources.GetString(43775));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PhotoURL {
            get {
                return this.photoURLField;
            }
            set {
                this.photoURLField = value;
                this.RaisePropertyChanged(StringResources.GetString(43749));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string BeaconGuid {
            get {
                return this.beaconGuidField;
            }
            set {
                this.beaconGuidField = value;
                this.RaisePropertyChanged(StringResources.GetString(43758));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<uint> OperatorIDMatch {
            get {
                return this.operatorIDMatchField;
            }
            set {
                this.operatorIDMatchField = value;
                this.RaisePropertyChanged(StringResources.GetString(43281));
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
