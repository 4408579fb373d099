namespace mirivel.WS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class OperatorStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private uint operatorIDField;
        
        private string lastNameField;
        
        private string firstNameField;
        
        private string initialsField;
        
        private string driverPicURLField;
        
        private string driverPicField;
        
        private string detailsField;
        
        private string loginPasswordField;
        
        private string iDCard1Field;
        
        private string iDCard2Field;
        
        private string iDCard3Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
                this.RaisePropertyChanged("OperatorID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
                this.RaisePropertyChanged("Initials");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DriverPicURL {
            get {
                return this.driverPicURLField;
            }
            set {
                this.driverPicURLField = value;
                this.RaisePropertyChanged("DriverPicURL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DriverPic {
            get {
                return this.driverPicField;
            }
            set {
                this.driverPicField = value;
                this.RaisePropertyChanged("DriverPic");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
                this.RaisePropertyChanged("Details");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LoginPassword {
            get {
                return this.loginPasswordField;
            }
            set {
                this.loginPasswordField = value;
                this.RaisePropertyChanged("LoginPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string IDCard1 {
            get {
                return this.iDCard1Field;
            }
            set {
                this.iDCard1Field = value;
                this.RaisePropertyChanged("IDCard1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string IDCard2 {
            get {
                return this.iDCard2Field;
            }
            set {
                this.iDCard2Field = value;
                this.RaisePropertyChanged("IDCard2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string IDCard3 {
            get {
                return this.iDCard3Field;
            }
            set {
                this.iDCard3Field = value;
                this.RaisePropertyChanged("IDCard3");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class Operators : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long hashField;
        
        private OperatorStr[] operatorListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
                this.RaisePropertyChanged("Hash");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OperatorStr[] OperatorList {
            get {
                return this.operatorListField;
            }
            set {
                this.operatorListField = value;
                this.RaisePropertyChanged("OperatorList");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class LocStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort deviceIDField;
        
        private string deviceNameField;
        
        private byte deviceTypeField;
        
        private System.DateTime timeField;
        
        private float latField;
        
        private float longField;
        
        private System.Nullable<float> speedField;
        
        private System.Nullable<short> headingField;
        
        private System.Nullable<short> altitudeField;
        
        private System.Nullable<ushort> lastEventField;
        
        private string locationNameField;
        
        private System.Nullable<short> locationBearingField;
        
        private System.Nullable<float> locationDistField;
        
        private string operatorInitialsField;
        
        private string operatorFirstNameField;
        
        private string operatorLastNameField;
        
        private System.Nullable<uint> operatorIDField;
        
        private string originField;
        
        private string destinationField;
        
        private System.Nullable<float> destLatField;
        
        private System.Nullable<float> destLonField;
        
        private System.Nullable<float> destDistField;
        
        private System.Nullable<System.DateTime> eTAField;
        
        private string manifestField;
        
        private System.Nullable<ushort> pOBField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
                this.RaisePropertyChanged("DeviceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
                this.RaisePropertyChanged("DeviceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public byte DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
                this.RaisePropertyChanged("DeviceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("Time");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
                this.RaisePropertyChanged("Lat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float Long {
            get {
                return this.longField;
            }
            set {
                this.longField = value;
                this.RaisePropertyChanged("Long");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<float> Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
                this.RaisePropertyChanged("Speed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<short> Heading {
            get {
                return this.headingField;
            }
            set {
                this.headingField = value;
                this.RaisePropertyChanged("Heading");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<short> Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
                this.RaisePropertyChanged("Altitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<ushort> LastEvent {
            get {
                return this.lastEventField;
            }
            set {
                this.lastEventField = value;
                this.RaisePropertyChanged("LastEvent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<short> LocationBearing {
            get {
                return this.locationBearingField;
            }
            set {
                this.locationBearingField = value;
                this.RaisePropertyChanged("LocationBearing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<float> LocationDist {
            get {
                return this.locationDistField;
            }
            set {
                this.locationDistField = value;
                this.RaisePropertyChanged("LocationDist");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string OperatorInitials {
            get {
                return this.operatorInitialsField;
            }
            set {
                this.operatorInitialsField = value;
                this.RaisePropertyChanged("OperatorInitials");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string OperatorFirstName {
            get {
                return this.operatorFirstNameField;
            }
            set {
                this.operatorFirstNameField = value;
                this.RaisePropertyChanged("OperatorFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string OperatorLastName {
            get {
                return this.operatorLastNameField;
            }
            set {
                this.operatorLastNameField = value;
                this.RaisePropertyChanged("OperatorLastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<uint> OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
                this.RaisePropertyChanged("OperatorID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
                this.RaisePropertyChanged("Destination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<float> DestLat {
            get {
                return this.destLatField;
            }
            set {
                this.destLatField = value;
                this.RaisePropertyChanged("DestLat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<float> DestLon {
            get {
                return this.destLonField;
            }
            set {
                this.destLonField = value;
                this.RaisePropertyChanged("DestLon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<float> DestDist {
            get {
                return this.destDistField;
            }
            set {
                this.destDistField = value;
                this.RaisePropertyChanged("DestDist");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<System.DateTime> ETA {
            get {
                return this.eTAField;
            }
            set {
                this.eTAField = value;
                this.RaisePropertyChanged("ETA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string Manifest {
            get {
                return this.manifestField;
            }
            set {
                this.manifestField = value;
                this.RaisePropertyChanged("Manifest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<ushort> POB {
            get {
                return this.pOBField;
            }
            set {
                this.pOBField = value;
                this.RaisePropertyChanged("POB");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class FleetLoc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long hashField;
        
        private LocStr[] fleetPosField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
                this.RaisePropertyChanged("Hash");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LocStr[] FleetPos {
            get {
                return this.fleetPosField;
            }
            set {
                this.fleetPosField = value;
                this.RaisePropertyChanged("FleetPos");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class FleetStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort deviceIDField;
        
        private ushort assetIDField;
        
        private string deviceNameField;
        
        private string detailedNameField;
        
        private string assetTypeField;
        
        private string deviceDescField;
        
        private string devicePicURLField;
        
        private string fleetField;
        
        private string fleetGroupField;
        
        private bool messageEnabledField;
        
        private long deviceTypeField;
        
        private string deviceGuidField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
                this.RaisePropertyChanged("DeviceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort AssetID {
            get {
                return this.assetIDField;
            }
            set {
                this.assetIDField = value;
                this.RaisePropertyChanged("AssetID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
                this.RaisePropertyChanged("DeviceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DetailedName {
            get {
                return this.detailedNameField;
            }
            set {
                this.detailedNameField = value;
                this.RaisePropertyChanged("DetailedName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AssetType {
            get {
                return this.assetTypeField;
            }
            set {
                this.assetTypeField = value;
                this.RaisePropertyChanged("AssetType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DeviceDesc {
            get {
                return this.deviceDescField;
            }
            set {
                this.deviceDescField = value;
                this.RaisePropertyChanged("DeviceDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string DevicePicURL {
            get {
                return this.devicePicURLField;
            }
            set {
                this.devicePicURLField = value;
                this.RaisePropertyChanged("DevicePicURL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Fleet {
            get {
                return this.fleetField;
            }
            set {
                this.fleetField = value;
                this.RaisePropertyChanged("Fleet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string FleetGroup {
            get {
                return this.fleetGroupField;
            }
            set {
                this.fleetGroupField = value;
                this.RaisePropertyChanged("FleetGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool MessageEnabled {
            get {
                return this.messageEnabledField;
            }
            set {
                this.messageEnabledField = value;
                this.RaisePropertyChanged("MessageEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public long DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
                this.RaisePropertyChanged("DeviceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string DeviceGuid {
            get {
                return this.deviceGuidField;
            }
            set {
                this.deviceGuidField = value;
                this.RaisePropertyChanged("DeviceGuid");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
