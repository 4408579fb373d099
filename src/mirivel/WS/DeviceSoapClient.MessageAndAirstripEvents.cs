/*
 * Exposes thirteen completion events on the SOAP device client, each typed by its own event-args
 * class. Every event uses explicit add and remove accessors that combine a subscriber into, or
 * strip it from, a delegate field dedicated to that event. Nothing here invokes a handler; these
 * accessors only maintain the subscriber lists.
 */
namespace mirivel.WS {
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<mirivel.WS.DeviceSoap>, mirivel.WS.DeviceSoap {
        /// <summary>
        /// Adding with += to a null field simply stores the handler, and adding the same handler
        /// twice makes it run twice for one completion.
        /// </summary>
        public event System.EventHandler<mirivel.WS.CheckPreProgrammedMessagesCompletedEventArgs> CheckPreProgrammedMessagesCompleted {
            add { this.checkPreProgrammedMessagesHandler += value; }
            // Removing with -= drops the last matching occurrence, leaves the field unchanged if
            // the handler was never added, and sets the field back to null once the final handler
            // is removed.
            remove { this.checkPreProgrammedMessagesHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.PreprogrammedMessagesCompletedEventArgs> PreprogrammedMessagesCompleted {
            add { this.preprogrammedMessagesHandler += value; }
            remove { this.preprogrammedMessagesHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.CheckExpandedPreProgrammedMessagesCompletedEventArgs> CheckExpandedPreProgrammedMessagesCompleted {
            add { this.checkExpandedPreProgrammedMessagesHandler += value; }
            remove { this.checkExpandedPreProgrammedMessagesHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.GetExpandedPreprogrammedMessagesCompletedEventArgs> GetExpandedPreprogrammedMessagesCompleted {
            add { this.getExpandedPreprogrammedMessagesHandler += value; }
            remove { this.getExpandedPreprogrammedMessagesHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.CheckCellularAPNListCompletedEventArgs> CheckCellularAPNListCompleted {
            add { this.checkCellularAPNListHandler += value; }
            remove { this.checkCellularAPNListHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.GetCellularAPNListCompletedEventArgs> GetCellularAPNListCompleted {
            add { this.getCellularAPNListHandler += value; }
            remove { this.getCellularAPNListHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.CheckAirstripsCompletedEventArgs> CheckAirstripsCompleted {
            add { this.checkAirstripsHandler += value; }
            remove { this.checkAirstripsHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.GetAirstripsCompletedEventArgs> GetAirstripsCompleted {
            add { this.getAirstripsHandler += value; }
            remove { this.getAirstripsHandler -= value; }
        }

        /// <summary>
        /// The update, check and fast-get hash events each keep their own field, so a handler
        /// attached to one of them is not called for the other two.
        /// </summary>
        public event System.EventHandler<mirivel.WS.UpdateAirstripsHashCompletedEventArgs> UpdateAirstripsHashCompleted {
            add { this.updateAirstripsHashHandler += value; }
            remove { this.updateAirstripsHashHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.CheckAirstripsHashCompletedEventArgs> CheckAirstripsHashCompleted {
            add { this.checkAirstripsHashHandler += value; }
            remove { this.checkAirstripsHashHandler -= value; }
        }

        public event System.EventHandler<mirivel.WS.GetAirstripsHashFastCompletedEventArgs> GetAirstripsHashFastCompleted {
            add { this.getAirstripsHashFastHandler += value; }
            remove { this.getAirstripsHashFastHandler -= value; }
        }

        /// <summary>
        /// The log events follow the same pattern, but their fields are named submitLogCompleted
        /// and submitLogCompressedCompleted rather than ending in Handler, so searching for the
        /// Handler suffix misses them.
        /// </summary>
        public event System.EventHandler<mirivel.WS.SubmitLogCompletedEventArgs> SubmitLogCompleted {
            add { this.submitLogCompleted += value; }
            remove { this.submitLogCompleted -= value; }
        }

        /// <summary>
        /// Compressed and uncompressed log submissions report through separate fields, so code that
        /// wants both completions must subscribe twice.
        /// </summary>
        public event System.EventHandler<mirivel.WS.SubmitLogCompressedCompletedEventArgs> SubmitLogCompressedCompleted {
            add { this.submitLogCompressedCompleted += value; }
            remove { this.submitLogCompressedCompleted -= value; }
        }
    }
}
