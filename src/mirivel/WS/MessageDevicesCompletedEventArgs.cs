namespace mirivel.WS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MessageDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csb;
        public MessageDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csb = results;
        }
        public FullAddressBook Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FullAddressBook)(this.csb[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PreprogrammedMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csd;
        public PreprogrammedMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csd = results;
        }
        public FullPreProgrammedList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FullPreProgrammedList)(this.csd[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetExpandedPreprogrammedMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csf;
        public GetExpandedPreprogrammedMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csf = results;
        }
        public ExpandedPreProgrammedList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExpandedPreProgrammedList)(this.csf[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCellularAPNListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csh;
        public GetCellularAPNListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csh = results;
        }
        public CellularAPNList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CellularAPNList)(this.csh[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAirstripsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csj;
        public GetAirstripsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csj = results;
        }
        public Dst Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Dst)(this.csj[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateAirstripsHashCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csk;
        public UpdateAirstripsHashCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csk = results;
        }
        public long? Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long?)(this.csk[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAirstripsHashFastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csm;
        public GetAirstripsHashFastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csm = results;
        }
        public long? Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long?)(this.csm[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetFleetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] cst;
        public GetFleetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.cst = results;
        }
        public Fleet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Fleet)(this.cst[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetFleetPositionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] csv;
        public GetFleetPositionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.csv = results;
        }
        public FleetLoc Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FleetLoc)(this.csv[0]));
            }
        }
    }
}
