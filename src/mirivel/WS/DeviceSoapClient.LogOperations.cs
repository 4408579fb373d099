/*
 * Wraps the SOAP log-submission calls and the fleet lookup in event-based asynchronous methods
 * built on WCF ClientBase. Each Submit operation runs the same chain. Its public *Async method
 * packs the arguments into an object array and passes it to ClientBase.InvokeAsync, together with
 * cached begin, end and completion delegates. The begin delegate unpacks the array by position,
 * builds the request message and starts the call through the interface's Begin method. The end
 * delegate finishes the call, pulls out the nullable bool result and wraps it in a one-element
 * array, which the completion callback turns into typed event args before raising the matching
 * event. GetFleet follows the same path but sends its two arguments directly and returns a Fleet,
 * without a request or response wrapper.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace mirivel.WS
{
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<mirivel.WS.DeviceSoap>, mirivel.WS.DeviceSoap
    {
        /// <summary>
        /// Builds the SubmitLogRequest message from the six flat arguments and starts the call. The
        /// returned IAsyncResult is what ClientBase later hands to EndSubmitLogOperation, so the
        /// begin and end halves stay paired through that object rather than through any field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitLogCore(ushort DeviceID, string Password, mirivel.WS.LogTypeEnum Type, string SWVersion, string Name, string Data, System.AsyncCallback callback, object asyncState)
        {
            mirivel.WS.SubmitLogRequest inValue = new mirivel.WS.SubmitLogRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Type = Type;
            inValue.SWVersion = SWVersion;
            inValue.Name = Name;
            inValue.Data = Data;
            // The cast is needed because BeginSubmitLog is an explicit interface member. Such a
            // member can only be reached through a DeviceSoap reference, not through this as the
            // class type.
            return ((mirivel.WS.DeviceSoap)(this)).BeginSubmitLog(inValue, callback, asyncState);
        }

        /// <summary>
        /// Forwards to the channel proxy. The argument must be the IAsyncResult returned by the
        /// matching BeginSubmitLog, and any service fault or communication exception surfaces here
        /// when the call is ended.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.SubmitLogResponse mirivel.WS.DeviceSoap.EndSubmitLog(System.IAsyncResult result)
        {
            return base.Channel.EndSubmitLog(result);
        }

        /// <summary>
        /// Ends the call and keeps only the SubmitLogResult field of the response. The nullable is
        /// returned untouched, so null, true and false each reach the completed event as they came
        /// back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.Nullable<bool> GetSubmitLogResult(System.IAsyncResult result)
        {
            mirivel.WS.SubmitLogResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndSubmitLog(result);
            return retVal.SubmitLogResult;
        }

        /// <summary>
        /// Unpacks the argument array built by SubmitLogAsync. Each cast is an unbox that needs the
        /// exact boxed type, so the positions here and in that array must move together. A ushort
        /// DeviceID at index 0 unboxes fine, but a string placed there would make the ushort cast
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult BeginSubmitLogOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            mirivel.WS.LogTypeEnum Type = ((mirivel.WS.LogTypeEnum)(inValues[2]));
            string SWVersion = ((string)(inValues[3]));
            string Name = ((string)(inValues[4]));
            string Data = ((string)(inValues[5]));
            return this.BeginSubmitLogCore(DeviceID, Password, Type, SWVersion, Name, Data, callback, asyncState);
        }

        /// <summary>
        /// Wraps the result in a one-element array, which ClientBase stores as the Results of the
        /// completion args. If EndSubmitLog throws, ClientBase records the exception as Error
        /// instead. Boxing a null Nullable&lt;bool&gt; yields a null reference, so Results[0] is
        /// either null or a boxed bool.
        /// </summary>
        private object[] EndSubmitLogOperation(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.GetSubmitLogResult(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts, and receives the ClientBase
        /// completion args as state. When no handler is attached to submitLogCompleted nothing
        /// happens, and the results and any Error are dropped.
        /// </summary>
        private void RaiseSubmitLogCompleted(object state)
        {
            if ((this.submitLogCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's own event
                // args type. A handler should check Error before reading the result that is taken
                // from Results.
                this.submitLogCompleted(this, new mirivel.WS.SubmitLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload, so the completed event sees UserState as
        /// null and cannot tell overlapping SubmitLog calls apart by that value.
        /// </summary>
        public void SubmitLogAsync(ushort DeviceID, string Password, mirivel.WS.LogTypeEnum Type, string SWVersion, string Name, string Data)
        {
            this.SubmitLogAsync(DeviceID, Password, Type, SWVersion, Name, Data, null);
        }

        /// <summary>
        /// The begin, end and completion delegates are created on the first call and then reused by
        /// every later SubmitLog call on this client instance, so no new delegates are allocated
        /// per call.
        /// </summary>
        public void SubmitLogAsync(ushort DeviceID, string Password, mirivel.WS.LogTypeEnum Type, string SWVersion, string Name, string Data, object userState)
        {
            if ((this.submitLogBeginDelegate == null))
            {
                this.submitLogBeginDelegate = new BeginOperationDelegate(this.BeginSubmitLogOperation);
            }
            if ((this.submitLogEndDelegate == null))
            {
                this.submitLogEndDelegate = new EndOperationDelegate(this.EndSubmitLogOperation);
            }
            if ((this.submitLogCompletedCallback == null))
            {
                this.submitLogCompletedCallback = new System.Threading.SendOrPostCallback(this.RaiseSubmitLogCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and runs the end delegate when
            // the call finishes. It then posts the completion callback through the synchronization
            // context captured for this operation, so a call started on a UI thread raises its
            // event on that thread. The order of items here fixes the indexes the begin delegate
            // reads.
            base.InvokeAsync(this.submitLogBeginDelegate, new object[] {
                        DeviceID,
                        Password,
                        Type,
                        SWVersion,
                        Name,
                        Data}, this.submitLogEndDelegate, this.submitLogCompletedCallback, userState);
        }

        /// <summary>
        /// Explicit interface member that hands a ready-made SubmitLogCompressedRequest straight to
        /// the channel proxy. EditorBrowsableState.Advanced hides it from IntelliSense by default.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult mirivel.WS.DeviceSoap.BeginSubmitLogCompressed(mirivel.WS.SubmitLogCompressedRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitLogCompressed(request, callback, asyncState);
        }

        /// <summary>
        /// Same shape and argument order as BeginSubmitLogCore, but fills a
        /// SubmitLogCompressedRequest. Data is copied in exactly as passed; nothing in this method
        /// compresses or encodes it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitLogCompressedCore(ushort DeviceID, string Password, mirivel.WS.LogTypeEnum Type, string SWVersion, string Name, string Data, System.AsyncCallback callback, object asyncState)
        {
            mirivel.WS.SubmitLogCompressedRequest inValue = new mirivel.WS.SubmitLogCompressedRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Type = Type;
            inValue.SWVersion = SWVersion;
            inValue.Name = Name;
            inValue.Data = Data;
            return ((mirivel.WS.DeviceSoap)(this)).BeginSubmitLogCompressed(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.SubmitLogCompressedResponse mirivel.WS.DeviceSoap.EndSubmitLogCompressed(System.IAsyncResult result)
        {
            return base.Channel.EndSubmitLogCompressed(result);
        }

        /// <summary>
        /// Returns SubmitLogCompressedResult unchanged. An exception from EndSubmitLogCompressed is
        /// not caught here and passes up to InvokeAsync, which reports it as Error.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.Nullable<bool> GetSubmitLogCompressedResult(System.IAsyncResult result)
        {
            mirivel.WS.SubmitLogCompressedResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndSubmitLogCompressed(result);
            return retVal.SubmitLogCompressedResult;
        }

        /// <summary>
        /// Reads the same six positions as BeginSubmitLogOperation: DeviceID at 0, Password at 1,
        /// Type at 2, SWVersion at 3, Name at 4 and Data at 5. These must match the array that
        /// SubmitLogCompressedAsync builds.
        /// </summary>
        private System.IAsyncResult BeginSubmitLogCompressedOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            mirivel.WS.LogTypeEnum Type = ((mirivel.WS.LogTypeEnum)(inValues[2]));
            string SWVersion = ((string)(inValues[3]));
            string Name = ((string)(inValues[4]));
            string Data = ((string)(inValues[5]));
            return this.BeginSubmitLogCompressedCore(DeviceID, Password, Type, SWVersion, Name, Data, callback, asyncState);
        }

        /// <summary>
        /// The single nullable result becomes Results[0] of the completion args that
        /// RaiseSubmitLogCompressedCompleted later wraps.
        /// </summary>
        private object[] EndSubmitLogCompressedOperation(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.GetSubmitLogCompressedResult(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Runs on the captured context. With no subscriber on submitLogCompressedCompleted, the
        /// outcome is discarded.
        /// </summary>
        private void RaiseSubmitLogCompressedCompleted(object state)
        {
            if ((this.submitLogCompressedCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.submitLogCompressedCompleted(this, new mirivel.WS.SubmitLogCompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SubmitLogCompressedAsync(ushort DeviceID, string Password, mirivel.WS.LogTypeEnum Type, string SWVersion, string Name, string Data)
        {
            this.SubmitLogCompressedAsync(DeviceID, Password, Type, SWVersion, Name, Data, null);
        }

        /// <summary>
        /// These delegates are cached in the submitLogCompressed fields, separate from the
        /// SubmitLog ones, so the two operations never share callbacks.
        /// </summary>
        public void SubmitLogCompressedAsync(ushort DeviceID, string Password, mirivel.WS.LogTypeEnum Type, string SWVersion, string Name, string Data, object userState)
        {
            if ((this.submitLogCompressedBeginDelegate == null))
            {
                this.submitLogCompressedBeginDelegate = new BeginOperationDelegate(this.BeginSubmitLogCompressedOperation);
            }
            if ((this.submitLogCompressedEndDelegate == null))
            {
                this.submitLogCompressedEndDelegate = new EndOperationDelegate(this.EndSubmitLogCompressedOperation);
            }
            if ((this.submitLogCompressedCompletedCallback == null))
            {
                this.submitLogCompressedCompletedCallback = new System.Threading.SendOrPostCallback(this.RaiseSubmitLogCompressedCompleted);
            }
            // The array order here must stay in step with the indexes read in
            // BeginSubmitLogCompressedOperation.
            base.InvokeAsync(this.submitLogCompressedBeginDelegate, new object[] {
                        DeviceID,
                        Password,
                        Type,
                        SWVersion,
                        Name,
                        Data}, this.submitLogCompressedEndDelegate, this.submitLogCompressedCompletedCallback, userState);
        }

        /// <summary>
        /// Passes the prepared SubmitGPSLogRequest straight to the channel proxy.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult mirivel.WS.DeviceSoap.BeginSubmitGPSLog(mirivel.WS.SubmitGPSLogRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitGPSLog(request, callback, asyncState);
        }

        /// <summary>
        /// Builds a SubmitGPSLogRequest. Unlike the text log calls, the payload is a byte array,
        /// and TripID, SequenceNum and RecordingStart take the place of a log type and name.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitGPSLogCore(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, System.DateTime RecordingStart, byte[] Data, System.AsyncCallback callback, object asyncState)
        {
            mirivel.WS.SubmitGPSLogRequest inValue = new mirivel.WS.SubmitGPSLogRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.TripID = TripID;
            inValue.SequenceNum = SequenceNum;
            inValue.RecordingStart = RecordingStart;
            inValue.Data = Data;
            return ((mirivel.WS.DeviceSoap)(this)).BeginSubmitGPSLog(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.SubmitGPSLogResponse mirivel.WS.DeviceSoap.EndSubmitGPSLog(System.IAsyncResult result)
        {
            return base.Channel.EndSubmitGPSLog(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.Nullable<bool> GetSubmitGPSLogResult(System.IAsyncResult result)
        {
            mirivel.WS.SubmitGPSLogResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndSubmitGPSLog(result);
            return retVal.SubmitGPSLogResult;
        }

        /// <summary>
        /// The index types here differ from the text log calls: index 2 is a uint and index 3 a
        /// ushort. Swapping TripID and SequenceNum in the packing array would put a boxed uint at
        /// index 3. Unboxing it as ushort throws InvalidCastException even when the value, say 7,
        /// would fit.
        /// </summary>
        private System.IAsyncResult BeginSubmitGPSLogOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            uint TripID = ((uint)(inValues[2]));
            ushort SequenceNum = ((ushort)(inValues[3]));
            // DateTime is a value type and is unboxed from index 4, so it can never arrive as
            // null; a default DateTime from the caller comes through as DateTime.MinValue.
            System.DateTime RecordingStart = ((System.DateTime)(inValues[4]));
            // This is a reference cast, so a null Data array is passed on as null instead of
            // failing here.
            byte[] Data = ((byte[])(inValues[5]));
            return this.BeginSubmitGPSLogCore(DeviceID, Password, TripID, SequenceNum, RecordingStart, Data, callback, asyncState);
        }

        /// <summary>
        /// Wraps the nullable result exactly as the other Submit operations do, so Results[0] is
        /// null or a boxed bool.
        /// </summary>
        private object[] EndSubmitGPSLogOperation(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.GetSubmitGPSLogResult(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// With no handler on submitGPSLogCompleted, the completion is discarded.
        /// </summary>
        private void RaiseSubmitGPSLogCompleted(object state)
        {
            if ((this.submitGPSLogCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.submitGPSLogCompleted(this, new mirivel.WS.SubmitGPSLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SubmitGPSLogAsync(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, System.DateTime RecordingStart, byte[] Data)
        {
            this.SubmitGPSLogAsync(DeviceID, Password, TripID, SequenceNum, RecordingStart, Data, null);
        }

        /// <summary>
        /// Creates the three GPS delegates on the first call and reuses them afterwards.
        /// </summary>
        public void SubmitGPSLogAsync(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, System.DateTime RecordingStart, byte[] Data, object userState)
        {
            if ((this.submitGPSLogBeginDelegate == null))
            {
                this.submitGPSLogBeginDelegate = new BeginOperationDelegate(this.BeginSubmitGPSLogOperation);
            }
            if ((this.submitGPSLogEndDelegate == null))
            {
                this.submitGPSLogEndDelegate = new EndOperationDelegate(this.EndSubmitGPSLogOperation);
            }
            if ((this.submitGPSLogCompletedCallback == null))
            {
                this.submitGPSLogCompletedCallback = new System.Threading.SendOrPostCallback(this.RaiseSubmitGPSLogCompleted);
            }
            // TripID before SequenceNum here matches indexes 2 and 3 read by
            // BeginSubmitGPSLogOperation.
            base.InvokeAsync(this.submitGPSLogBeginDelegate, new object[] {
                        DeviceID,
                        Password,
                        TripID,
                        SequenceNum,
                        RecordingStart,
                        Data}, this.submitGPSLogEndDelegate, this.submitGPSLogCompletedCallback, userState);
        }

        /// <summary>
        /// Passes the prepared SubmitByteLogRequest straight to the channel proxy.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult mirivel.WS.DeviceSoap.BeginSubmitByteLog(mirivel.WS.SubmitByteLogRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitByteLog(request, callback, asyncState);
        }

        /// <summary>
        /// The message carries no log type, and Data comes before StartDataTime, an order that
        /// differs from the GPS call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitByteLogCore(ushort DeviceID, string Password, string SWVersion, string Name, byte[] Data, System.DateTime StartDataTime, System.AsyncCallback callback, object asyncState)
        {
            mirivel.WS.SubmitByteLogRequest inValue = new mirivel.WS.SubmitByteLogRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.SWVersion = SWVersion;
            inValue.Name = Name;
            inValue.Data = Data;
            inValue.StartDataTime = StartDataTime;
            return ((mirivel.WS.DeviceSoap)(this)).BeginSubmitByteLog(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.SubmitByteLogResponse mirivel.WS.DeviceSoap.EndSubmitByteLog(System.IAsyncResult result)
        {
            return base.Channel.EndSubmitByteLog(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.Nullable<bool> GetSubmitByteLogResult(System.IAsyncResult result)
        {
            mirivel.WS.SubmitByteLogResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndSubmitByteLog(result);
            return retVal.SubmitByteLogResult;
        }

        /// <summary>
        /// Here Data sits at index 4 and StartDataTime at 5, the reverse of the GPS layout where
        /// the DateTime is at 4 and the byte array at 5. Copying index code between the two
        /// operations would fail with InvalidCastException.
        /// </summary>
        private System.IAsyncResult BeginSubmitByteLogOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string SWVersion = ((string)(inValues[2]));
            string Name = ((string)(inValues[3]));
            byte[] Data = ((byte[])(inValues[4]));
            System.DateTime StartDataTime = ((System.DateTime)(inValues[5]));
            return this.BeginSubmitByteLogCore(DeviceID, Password, SWVersion, Name, Data, StartDataTime, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable SubmitByteLogResult in a one-element array for ClientBase to place
        /// in Results.
        /// </summary>
        private object[] EndSubmitByteLogOperation(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.GetSubmitByteLogResult(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Raised through the posted callback; without a subscriber, results and errors are
        /// dropped.
        /// </summary>
        private void RaiseSubmitByteLogCompleted(object state)
        {
            if ((this.submitByteLogCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.submitByteLogCompleted(this, new mirivel.WS.SubmitByteLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SubmitByteLogAsync(ushort DeviceID, string Password, string SWVersion, string Name, byte[] Data, System.DateTime StartDataTime)
        {
            this.SubmitByteLogAsync(DeviceID, Password, SWVersion, Name, Data, StartDataTime, null);
        }

        /// <summary>
        /// Creates the three byte-log delegates on the first call and reuses them for later calls
        /// on this client.
        /// </summary>
        public void SubmitByteLogAsync(ushort DeviceID, string Password, string SWVersion, string Name, byte[] Data, System.DateTime StartDataTime, object userState)
        {
            if ((this.submitByteLogBeginDelegate == null))
            {
                this.submitByteLogBeginDelegate = new BeginOperationDelegate(this.BeginSubmitByteLogOperation);
            }
            if ((this.submitByteLogEndDelegate == null))
            {
                this.submitByteLogEndDelegate = new EndOperationDelegate(this.EndSubmitByteLogOperation);
            }
            if ((this.submitByteLogCompletedCallback == null))
            {
                this.submitByteLogCompletedCallback = new System.Threading.SendOrPostCallback(this.RaiseSubmitByteLogCompleted);
            }
            // The array order, with Data before StartDataTime, is what BeginSubmitByteLogOperation
            // relies on.
            base.InvokeAsync(this.submitByteLogBeginDelegate, new object[] {
                        DeviceID,
                        Password,
                        SWVersion,
                        Name,
                        Data,
                        StartDataTime}, this.submitByteLogEndDelegate, this.submitByteLogCompletedCallback, userState);
        }

        /// <summary>
        /// Passes the prepared SubmitMotionLogRequest straight to the channel proxy.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult mirivel.WS.DeviceSoap.BeginSubmitMotionLog(mirivel.WS.SubmitMotionLogRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitMotionLog(request, callback, asyncState);
        }

        /// <summary>
        /// Builds a SubmitMotionLogRequest from four values. Unlike the other log calls, the
        /// records travel as a structured MotionLogs value instead of a string or byte array.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitMotionLogCore(ushort DeviceID, string Password, string SWVersion, mirivel.WS.MotionLogs Records, System.AsyncCallback callback, object asyncState)
        {
            mirivel.WS.SubmitMotionLogRequest inValue = new mirivel.WS.SubmitMotionLogRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.SWVersion = SWVersion;
            inValue.Records = Records;
            return ((mirivel.WS.DeviceSoap)(this)).BeginSubmitMotionLog(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.SubmitMotionLogResponse mirivel.WS.DeviceSoap.EndSubmitMotionLog(System.IAsyncResult result)
        {
            return base.Channel.EndSubmitMotionLog(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.Nullable<bool> GetSubmitMotionLogResult(System.IAsyncResult result)
        {
            mirivel.WS.SubmitMotionLogResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndSubmitMotionLog(result);
            return retVal.SubmitMotionLogResult;
        }

        private System.IAsyncResult BeginSubmitMotionLogOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string SWVersion = ((string)(inValues[2]));
            // Records is cast from index 3; a null entry passes through as null.
            mirivel.WS.MotionLogs Records = ((mirivel.WS.MotionLogs)(inValues[3]));
            return this.BeginSubmitMotionLogCore(DeviceID, Password, SWVersion, Records, callback, asyncState);
        }

        /// <summary>
        /// Wraps the nullable SubmitMotionLogResult for ClientBase's Results.
        /// </summary>
        private object[] EndSubmitMotionLogOperation(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.GetSubmitMotionLogResult(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Does nothing when submitMotionLogCompleted has no handlers.
        /// </summary>
        private void RaiseSubmitMotionLogCompleted(object state)
        {
            if ((this.submitMotionLogCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.submitMotionLogCompleted(this, new mirivel.WS.SubmitMotionLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SubmitMotionLogAsync(ushort DeviceID, string Password, string SWVersion, mirivel.WS.MotionLogs Records)
        {
            this.SubmitMotionLogAsync(DeviceID, Password, SWVersion, Records, null);
        }

        /// <summary>
        /// Creates the motion-log delegates on the first call and reuses them afterwards.
        /// </summary>
        public void SubmitMotionLogAsync(ushort DeviceID, string Password, string SWVersion, mirivel.WS.MotionLogs Records, object userState)
        {
            if ((this.submitMotionLogBeginDelegate == null))
            {
                this.submitMotionLogBeginDelegate = new BeginOperationDelegate(this.BeginSubmitMotionLogOperation);
            }
            if ((this.submitMotionLogEndDelegate == null))
            {
                this.submitMotionLogEndDelegate = new EndOperationDelegate(this.EndSubmitMotionLogOperation);
            }
            if ((this.submitMotionLogCompletedCallback == null))
            {
                this.submitMotionLogCompletedCallback = new System.Threading.SendOrPostCallback(this.RaiseSubmitMotionLogCompleted);
            }
            // A four-item array whose order must match the indexes in
            // BeginSubmitMotionLogOperation.
            base.InvokeAsync(this.submitMotionLogBeginDelegate, new object[] {
                        DeviceID,
                        Password,
                        SWVersion,
                        Records}, this.submitMotionLogEndDelegate, this.submitMotionLogCompletedCallback, userState);
        }

        /// <summary>
        /// Passes the prepared SubmitMotionLogCompressedRequest straight to the channel proxy.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult mirivel.WS.DeviceSoap.BeginSubmitMotionLogCompressed(mirivel.WS.SubmitMotionLogCompressedRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitMotionLogCompressed(request, callback, asyncState);
        }

        /// <summary>
        /// Mirrors BeginSubmitMotionLogCore but sends the string MotionDataComp in place of
        /// Records, unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitMotionLogCompressedCore(ushort DeviceID, string Password, string SWVersion, string MotionDataComp, System.AsyncCallback callback, object asyncState)
        {
            mirivel.WS.SubmitMotionLogCompressedRequest inValue = new mirivel.WS.SubmitMotionLogCompressedRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.SWVersion = SWVersion;
            inValue.MotionDataComp = MotionDataComp;
            return ((mirivel.WS.DeviceSoap)(this)).BeginSubmitMotionLogCompressed(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.SubmitMotionLogCompressedResponse mirivel.WS.DeviceSoap.EndSubmitMotionLogCompressed(System.IAsyncResult result)
        {
            return base.Channel.EndSubmitMotionLogCompressed(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.Nullable<bool> GetSubmitMotionLogCompressedResult(System.IAsyncResult result)
        {
            mirivel.WS.SubmitMotionLogCompressedResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndSubmitMotionLogCompressed(result);
            return retVal.SubmitMotionLogCompressedResult;
        }

        /// <summary>
        /// MotionDataComp is read from index 3 as a string; every other position matches the
        /// motion-log layout.
        /// </summary>
        private System.IAsyncResult BeginSubmitMotionLogCompressedOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string SWVersion = ((string)(inValues[2]));
            string MotionDataComp = ((string)(inValues[3]));
            return this.BeginSubmitMotionLogCompressedCore(DeviceID, Password, SWVersion, MotionDataComp, callback, asyncState);
        }

        /// <summary>
        /// Wraps the nullable SubmitMotionLogCompressedResult for ClientBase's Results.
        /// </summary>
        private object[] EndSubmitMotionLogCompressedOperation(System.IAsyncResult result)
        {
            System.Nullable<bool> retVal = this.GetSubmitMotionLogCompressedResult(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Without a handler on submitMotionLogCompressedCompleted, the completion is dropped.
        /// </summary>
        private void RaiseSubmitMotionLogCompressedCompleted(object state)
        {
            if ((this.submitMotionLogCompressedCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.submitMotionLogCompressedCompleted(this, new mirivel.WS.SubmitMotionLogCompressedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SubmitMotionLogCompressedAsync(ushort DeviceID, string Password, string SWVersion, string MotionDataComp)
        {
            this.SubmitMotionLogCompressedAsync(DeviceID, Password, SWVersion, MotionDataComp, null);
        }

        /// <summary>
        /// Creates this operation's delegates on the first call and keeps them in fields of their
        /// own.
        /// </summary>
        public void SubmitMotionLogCompressedAsync(ushort DeviceID, string Password, string SWVersion, string MotionDataComp, object userState)
        {
            if ((this.submitMotionLogCompressedBeginDelegate == null))
            {
                this.submitMotionLogCompressedBeginDelegate = new BeginOperationDelegate(this.BeginSubmitMotionLogCompressedOperation);
            }
            if ((this.submitMotionLogCompressedEndDelegate == null))
            {
                this.submitMotionLogCompressedEndDelegate = new EndOperationDelegate(this.EndSubmitMotionLogCompressedOperation);
            }
            if ((this.submitMotionLogCompressedCompletedCallback == null))
            {
                this.submitMotionLogCompressedCompletedCallback = new System.Threading.SendOrPostCallback(this.RaiseSubmitMotionLogCompressedCompleted);
            }
            // The order of this array matches BeginSubmitMotionLogCompressedOperation.
            base.InvokeAsync(this.submitMotionLogCompressedBeginDelegate, new object[] {
                        DeviceID,
                        Password,
                        SWVersion,
                        MotionDataComp}, this.submitMotionLogCompressedEndDelegate, this.submitMotionLogCompressedCompletedCallback, userState);
        }

        /// <summary>
        /// GetFleet takes DeviceID and Password directly instead of a request message, so this
        /// operation has no Core helper that builds one.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult mirivel.WS.DeviceSoap.BeginGetFleet(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFleet(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// Returns a Fleet directly rather than a response wrapper, so no result-extraction step
        /// sits between this and the end delegate.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        mirivel.WS.Fleet mirivel.WS.DeviceSoap.EndGetFleet(System.IAsyncResult result)
        {
            return base.Channel.EndGetFleet(result);
        }

        /// <summary>
        /// Unpacks only two positions, a ushort at 0 and a string at 1, and starts the call through
        /// the interface cast.
        /// </summary>
        private System.IAsyncResult BeginGetFleetOperation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((mirivel.WS.DeviceSoap)(this)).BeginGetFleet(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// The Fleet becomes Results[0]. Unlike the Submit operations, the result is the returned
        /// object itself, not a nullable bool.
        /// </summary>
        private object[] EndGetFleetOperation(System.IAsyncResult result)
        {
            mirivel.WS.Fleet retVal = ((mirivel.WS.DeviceSoap)(this)).EndGetFleet(result);
            return new object[] { retVal };
        }

        /// <summary>
        /// Wraps the completion in GetFleetCompletedEventArgs when getFleetCompleted has
        /// subscribers; otherwise the result is discarded.
        /// </summary>
        private void RaiseGetFleetCompleted(object state)
        {
            if ((this.getFleetCompleted != null))
            {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getFleetCompleted(this, new mirivel.WS.GetFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState to the overload that takes one.
        /// </summary>
        public void GetFleetAsync(ushort DeviceID, string Password)
        {
            this.GetFleetAsync(DeviceID, Password, null);
        }
    }
}
