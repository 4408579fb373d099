#pragma warning disable 1591

namespace mirivel.WS {
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {
        
        /// <summary>
        /// Each event's field name is the event name without Completed, first letter lowered, with
        /// Delegate appended; for example, GetFlightCheckListsExCompleted maps to
        /// getFlightCheckListsExDelegate.
        /// </summary>
        public event System.EventHandler<GetFlightCheckListsExCompletedEventArgs> GetFlightCheckListsExCompleted {
            // Using += on a null delegate field makes the first subscriber its value, and later
            // subscribers are appended; adding the same handler twice means it is invoked twice.
            add { getFlightCheckListsExDelegate += value; }
            // Using -= drops the last matching occurrence; removing a handler that was never added
            // changes nothing, and removing the only one sets the field back to null.
            remove { getFlightCheckListsExDelegate -= value; }
        }
        
        /// <summary>
        /// Every event uses its own field, so subscribing here never attaches a handler to any
        /// other completion event.
        /// </summary>
        public event System.EventHandler<CheckFlightCheckListsExCompletedEventArgs> CheckFlightCheckListsExCompleted {
            add { checkFlightCheckListsExDelegate += value; }
            remove { checkFlightCheckListsExDelegate -= value; }
        }
        
        public event System.EventHandler<GetGeoFenceListCompletedEventArgs> GetGeoFenceListCompleted {
            add { getGeoFenceListDelegate += value; }
            remove { getGeoFenceListDelegate -= value; }
        }
        
        public event System.EventHandler<UploadTemplateResultCompletedEventArgs> UploadTemplateResultCompleted {
            add { uploadTemplateResultDelegate += value; }
            remove { uploadTemplateResultDelegate -= value; }
        }
        
        public event System.EventHandler<GetWeightAndBalanceTemplatesCompletedEventArgs> GetWeightAndBalanceTemplatesCompleted {
            add { getWeightAndBalanceTemplatesDelegate += value; }
            remove { getWeightAndBalanceTemplatesDelegate -= value; }
        }
        
        public event System.EventHandler<CheckWeightAndBalanceTemplatesCompletedEventArgs> CheckWeightAndBalanceTemplatesCompleted {
            add { checkWeightAndBalanceTemplatesDelegate += value; }
            remove { checkWeightAndBalanceTemplatesDelegate -= value; }
        }
        
        public event System.EventHandler<GetFormsCompletedEventArgs> GetFormsCompleted {
            add { getFormsDelegate += value; }
            remove { getFormsDelegate -= value; }
        }
        
        public event System.EventHandler<CheckFormsCompletedEventArgs> CheckFormsCompleted {
            add { checkFormsDelegate += value; }
            remove { checkFormsDelegate -= value; }
        }
        
        public event System.EventHandler<GetAlertSubscribersCompletedEventArgs> GetAlertSubscribersCompleted {
            add { getAlertSubscribersDelegate += value; }
            remove { getAlertSubscribersDelegate -= value; }
        }
        
        public event System.EventHandler<CheckAlertSubscribersCompletedEventArgs> CheckAlertSubscribersCompleted {
            add { checkAlertSubscribersDelegate += value; }
            remove { checkAlertSubscribersDelegate -= value; }
        }
        
        public event System.EventHandler<SubmitBulkDataCompletedEventArgs> SubmitBulkDataCompleted {
            add { submitBulkDataDelegate += value; }
            remove { submitBulkDataDelegate -= value; }
        }
        
        public event System.EventHandler<UploadDeviceTestDataCompletedEventArgs> UploadDeviceTestDataCompleted {
            add { uploadDeviceTestDataDelegate += value; }
            remove { uploadDeviceTestDataDelegate -= value; }
        }
        
        /// <summary>
        /// The last event follows the same pattern, backed by uploadMessageAttachmentDelegate.
        /// </summary>
        public event System.EventHandler<UploadMessageAttachmentCompletedEventArgs> UploadMessageAttachmentCompleted {
            add { uploadMessageAttachmentDelegate += value; }
            remove { uploadMessageAttachmentDelegate -= value; }
        }
    }
}

#pragma warning restore 1591
