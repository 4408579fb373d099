#pragma warning disable 1591

namespace mirivel.WS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class Fleet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long hashField;
        
        private FleetStr[] listField;
        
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
        public FleetStr[] FleetList {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
                this.RaisePropertyChanged("FleetList");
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
    public class MotionSettingsStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string paramField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Param {
            get {
                return this.paramField;
            }
            set {
                this.paramField = value;
                this.RaisePropertyChanged("Param");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class MotionStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private uint tripIDField;
        
        private ushort nearestSequenceField;
        
        private System.DateTime eventTimeField;
        
        private bool eventTriggeredField;
        
        private int[] eventTriggeredIDsField;
        
        private System.Nullable<float> accelXField;
        
        private System.Nullable<float> accelYField;
        
        private System.Nullable<float> accelZField;
        
        private System.Nullable<float> accelMagField;
        
        private System.Nullable<float> gyroXField;
        
        private System.Nullable<float> gyroYField;
        
        private System.Nullable<float> gyroZField;
        
        private System.Nullable<float> gyroMagField;
        
        private bool accelOverThreshMagField;
        
        private bool accelOverThreshXField;
        
        private bool accelOverThreshYField;
        
        private bool accelOverThreshZField;
        
        private bool accelOverThresh2MagField;
        
        private bool accelOverThresh2XField;
        
        private bool accelOverThresh2YField;
        
        private bool accelOverThresh2ZField;
        
        private bool gyroOverThreshMagField;
        
        private bool gyroOverThreshXField;
        
        private bool gyroOverThreshYField;
        
        private bool gyroOverThreshZField;
        
        private bool gyroOverThresh2MagField;
        
        private bool gyroOverThresh2XField;
        
        private bool gyroOverThresh2YField;
        
        private bool gyroOverThresh2ZField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint TripID {
            get {
                return this.tripIDField;
            }
            set {
                this.tripIDField = value;
                this.RaisePropertyChanged("TripID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ushort NearestSequence {
            get {
                return this.nearestSequenceField;
            }
            set {
                this.nearestSequenceField = value;
                this.RaisePropertyChanged("NearestSequence");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime EventTime {
            get {
                return this.eventTimeField;
            }
            set {
                this.eventTimeField = value;
                this.RaisePropertyChanged("EventTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool EventTriggered {
            get {
                return this.eventTriggeredField;
            }
            set {
                this.eventTriggeredField = value;
                this.RaisePropertyChanged("EventTriggered");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public int[] EventTriggeredIDs {
            get {
                return this.eventTriggeredIDsField;
            }
            set {
                this.eventTriggeredIDsField = value;
                this.RaisePropertyChanged("EventTriggeredIDs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<float> AccelX {
            get {
                return this.accelXField;
            }
            set {
                this.accelXField = value;
                this.RaisePropertyChanged("AccelX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<float> AccelY {
            get {
                return this.accelYField;
            }
            set {
                this.accelYField = value;
                this.RaisePropertyChanged("AccelY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<float> AccelZ {
            get {
                return this.accelZField;
            }
            set {
                this.accelZField = value;
                this.RaisePropertyChanged("AccelZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<float> AccelMag {
            get {
                return this.accelMagField;
            }
            set {
                this.accelMagField = value;
                this.RaisePropertyChanged("AccelMag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<float> GyroX {
            get {
                return this.gyroXField;
            }
            set {
                this.gyroXField = value;
                this.RaisePropertyChanged("GyroX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<float> GyroY {
            get {
                return this.gyroYField;
            }
            set {
                this.gyroYField = value;
                this.RaisePropertyChanged("GyroY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<float> GyroZ {
            get {
                return this.gyroZField;
            }
            set {
                this.gyroZField = value;
                this.RaisePropertyChanged("GyroZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<float> GyroMag {
            get {
                return this.gyroMagField;
            }
            set {
                this.gyroMagField = value;
                this.RaisePropertyChanged("GyroMag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool AccelOverThreshMag {
            get {
                return this.accelOverThreshMagField;
            }
            set {
                this.accelOverThreshMagField = value;
                this.RaisePropertyChanged("AccelOverThreshMag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool AccelOverThreshX {
            get {
                return this.accelOverThreshXField;
            }
            set {
                this.accelOverThreshXField = value;
                this.RaisePropertyChanged("AccelOverThreshX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool AccelOverThreshY {
            get {
                return this.accelOverThreshYField;
            }
            set {
                this.accelOverThreshYField = value;
                this.RaisePropertyChanged("AccelOverThreshY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool AccelOverThreshZ {
            get {
                return this.accelOverThreshZField;
            }
            set {
                this.accelOverThreshZField = value;
                this.RaisePropertyChanged("AccelOverThreshZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool AccelOverThresh2Mag {
            get {
                return this.accelOverThresh2MagField;
            }
            set {
                this.accelOverThresh2MagField = value;
                this.RaisePropertyChanged("AccelOverThresh2Mag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool AccelOverThresh2X {
            get {
                return this.accelOverThresh2XField;
            }
            set {
                this.accelOverThresh2XField = value;
                this.RaisePropertyChanged("AccelOverThresh2X");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool AccelOverThresh2Y {
            get {
                return this.accelOverThresh2YField;
            }
            set {
                this.accelOverThresh2YField = value;
                this.RaisePropertyChanged("AccelOverThresh2Y");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool AccelOverThresh2Z {
            get {
                return this.accelOverThresh2ZField;
            }
            set {
                this.accelOverThresh2ZField = value;
                this.RaisePropertyChanged("AccelOverThresh2Z");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool GyroOverThreshMag {
            get {
                return this.gyroOverThreshMagField;
            }
            set {
                this.gyroOverThreshMagField = value;
                this.RaisePropertyChanged("GyroOverThreshMag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool GyroOverThreshX {
            get {
                return this.gyroOverThreshXField;
            }
            set {
                this.gyroOverThreshXField = value;
                this.RaisePropertyChanged("GyroOverThreshX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool GyroOverThreshY {
            get {
                return this.gyroOverThreshYField;
            }
            set {
                this.gyroOverThreshYField = value;
                this.RaisePropertyChanged("GyroOverThreshY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool GyroOverThreshZ {
            get {
                return this.gyroOverThreshZField;
            }
            set {
                this.gyroOverThreshZField = value;
                this.RaisePropertyChanged("GyroOverThreshZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool GyroOverThresh2Mag {
            get {
                return this.gyroOverThresh2MagField;
            }
            set {
                this.gyroOverThresh2MagField = value;
                this.RaisePropertyChanged("GyroOverThresh2Mag");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool GyroOverThresh2X {
            get {
                return this.gyroOverThresh2XField;
            }
            set {
                this.gyroOverThresh2XField = value;
                this.RaisePropertyChanged("GyroOverThresh2X");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool GyroOverThresh2Y {
            get {
                return this.gyroOverThresh2YField;
            }
            set {
                this.gyroOverThresh2YField = value;
                this.RaisePropertyChanged("GyroOverThresh2Y");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool GyroOverThresh2Z {
            get {
                return this.gyroOverThresh2ZField;
            }
            set {
                this.gyroOverThresh2ZField = value;
                this.RaisePropertyChanged("GyroOverThresh2Z");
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
    public class DStr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float latField;
        
        private float longField;
        
        private string iCAOField;
        
        private string iATAField;
        
        private string destField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
                this.RaisePropertyChanged("Lat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float Long {
            get {
                return this.longField;
            }
            set {
                this.longField = value;
                this.RaisePropertyChanged("Long");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ICAO {
            get {
                return this.iCAOField;
            }
            set {
                this.iCAOField = value;
                this.RaisePropertyChanged("ICAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string IATA {
            get {
                return this.iATAField;
            }
            set {
                this.iATAField = value;
                this.RaisePropertyChanged("IATA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Dest {
            get {
                return this.destField;
            }
            set {
                this.destField = value;
                this.RaisePropertyChanged("Dest");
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
    public class Dst : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long hashField;
        
        private DStr[] destListField;
        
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
        public DStr[] DestList {
            get {
                return this.destListField;
            }
            set {
                this.destListField = value;
                this.RaisePropertyChanged("DestList");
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
#pragma warning restore 1591
