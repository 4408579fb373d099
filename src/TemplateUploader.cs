/*
 * Uploads saved template messages one at a time to a SOAP web service and records each result.
 * Start attaches the completion handler and launches the background worker once. On each pass, if
 * registration holds, internet is reachable and the settings are not revoked, the worker loads the
 * first file from CreatedTemplate, compresses its text and starts the asynchronous upload, then
 * waits up to 60 s on m_evtDataReady. For the current message's reply, the handler saves a
 * successful result, updates the matching manifest templates and signals the worker.
 * PruneOldMessages separately trims the uploaded store by age.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Xamarin.Essentials;
using System.Threading.Tasks;

using mirivel;
using static mirivel.BluetoothMessageClasses;
using mirivel.brabeVikWS;
using mirivel.WS;


static class TemplateUploader
{
	

	/// <summary>
	/// Cap used by PruneOldMessages: once the uploaded store holds more files than this, the oldest
	/// are deleted down to this count.
	/// </summary>
	static int MaxCreatedItemsToKeep = 20;
	
	private static int								currentCreatedMessagesSubmitting = 0;
	/// <summary>
	/// Raised with null sender and arguments after a successful upload has updated the manifest;
	/// exceptions from handlers are swallowed.
	/// </summary>
	internal static event EventHandler TemplateUploadFinished;
	/// <summary>
	/// Setting this ends the worker's sleep between passes early; as an AutoResetEvent, one Set
	/// made while no one waits is kept for the next wait.
	/// </summary>
	internal static AutoResetEvent WakeSignal = new AutoResetEvent(false);
	/// <summary>
	/// Set by the completion handler to release the worker waiting for a reply; auto-reset, so each
	/// Set releases one wait.
	/// </summary>
	private static AutoResetEvent m_evtDataReady = new AutoResetEvent(false);
	/// <summary>
	/// The worker replaces this client when it is faulted or closed, and the handler must be
	/// attached to each new instance.
	/// </summary>
	static brabeVikWSSoapClient	WS_Service = new brabeVikWSSoapClient();
	/// <summary>
	/// Lets Start attach the handler and launch the worker only on its first call.
	/// </summary>
	private static bool				WS_inited					 = false;

	private static RegistrationDetails	regData					 = null;

	/// <summary>
	/// Shared by worker and handler: the worker sets it before the call and passes it as user
	/// state, and the handler matches replies against it and clears it when done.
	/// </summary>
	private static CreatedMessage	currentBeingUploadedMessage		= null;


	internal static void Start()
	{
		if ( !WS_inited ) 
		{
			WS_Service.UploadCompletedTemplateCompleted += WS_Service_UploadCompletedTemplateCompleted;

			// The task is created unstarted, so Start is needed to schedule the loop.
			Task worker = new System.Threading.Tasks.Task(() => WS_Uploader ());
			worker.Start();
			WS_inited = true;
		}
	}

	static void WS_Service_UploadCompletedTemplateCompleted(object sender, UploadCompletedTemplateCompletedEventArgs e)
	{
		// A reply that comes after its 60 s wait belongs to an earlier pass, not to the message
		// now being sent; its file is still in CreatedTemplate and goes again on a later pass.
		if ( e.UserState != currentBeingUploadedMessage )
			return;
		try
		{
			if ( !e.Cancelled )
			{
				if ( e.Error == null )
				{
				
					// Any payload with a status other than AccessExpired gets this far, but only
					// Success changes stored data.
					if ( (e.Result != null ) &&
						(e.Result.Result != null ) && 
					     (e.Result.Status != UploadGeneralTemplateStatus.AccessExpired ))
					{
						if ( e.Result.Status == UploadGeneralTemplateStatus.Success )
						{
							currentBeingUploadedMessage.SubmitResponse = e.Result.Result.SubmitResponseFull;
							currentBeingUploadedMessage.SubmitResponseSummary = e.Result.Result.SubmitResponseShort;
							currentBeingUploadedMessage.SubmitTime = e.Result.Result.UploadedTime;
						
							// The message is saved with its response to the uploaded store, then
							// removed from CreatedTemplate so the worker will not pick it again.
							App.TrySaveObject(App.StorageFolder.DeferredUploadsOccured, currentBeingUploadedMessage.FileName, currentBeingUploadedMessage);
							App.DeleteStoredFile(App.StorageFolder.CreatedTemplate, currentBeingUploadedMessage.FileName);

							// Every manifest template whose ManifestTemplateID equals the
							// message's TemplateID gets the response; with no match the manifest
							// stays as it was.
							for ( int i = 0; i < ActivePage.manifestItem.Template.Length; i++ )
							{
								if ( ActivePage.manifestItem.Template[i].Config.ManifestTemplateID == currentBeingUploadedMessage.TemplateID.Value )
								{
									ActivePage.manifestItem.Template[i].LastSubmitted = e.Result.Result.SubmitResponseFull;
									ActivePage.manifestItem.Template[i].LastSubmittedShort = e.Result.Result.SubmitResponseShort;
								
									if ( ActivePage.manifestItem.Template[i].SubmittedHistory == null )
										ActivePage.manifestItem.Template[i].SubmittedHistory = new SubmittedTemplates[]{};
								
									SubmittedTemplates newSubmittedFileItem = new SubmittedTemplates();
									newSubmittedFileItem.SubmittedResultFull 	= e.Result.Result.SubmitResponseFull;
									newSubmittedFileItem.SubmittedResultShort 	= e.Result.Result.SubmitResponseShort;
									newSubmittedFileItem.SubmittedTime 			= e.Result.Result.UploadedTime.Value;
									
								
									// The array is copied to a list and back to append one entry;
									// a history of 3 becomes a new array of 4.
									List<SubmittedTemplates>	history = ActivePage.manifestItem.Template[i].SubmittedHistory.ToList();
									history.Add(newSubmittedFileItem);
									ActivePage.manifestItem.Template[i].SubmittedHistory = history.ToArray();
								}
							}

							if (TemplateUploadFinished != null)
							{
								try
								{
									TemplateUploadFinished(null, null);
								}
								catch {}
							
							}

							App.AddEvent("60005", "60013", false);
						}
					}
				}
			}
		}
		catch 
		{
		
		}
		// This runs on every outcome of the current message's reply (cancel, error, expired access,
		// non-OK status, exception), so the worker waiting on m_evtDataReady always resumes. A failed upload leaves its file in
		// CreatedTemplate to be retried on a later pass.
		currentBeingUploadedMessage = null;
		m_evtDataReady.Set();

	}

	static void WS_Uploader()
	{
		while ( App.IsInitialized )
		{
			// Set when more than one file is waiting, which cuts the sleep at the end of the pass
			// from 60 s to 10 s.
			bool	quickerPoll	 = false;

			currentCreatedMessagesSubmitting++;

			if ( App.CheckRegistration() )
			{
				if ( Connectivity.NetworkAccess == NetworkAccess.Internet )
				{
					try {
						// Reloaded on every pass, so a changed or revoked reg.def takes effect on
						// the next pass; a failed load counts as unregistered.
						regData = (RegistrationDetails)App.LoadObject(App.StorageFolder.Settings,"reg.def",typeof(RegistrationDetails));
					} catch {
						regData = null;
					}
					
					if ( ( regData != null ) && (!regData.Revoked) )
					{
						// Only the first name in this list is uploaded on a pass.
						List<string>	toUploadList = App.FindFilesContaining(App.StorageFolder.CreatedTemplate, "");

						if ( toUploadList.Count > 0 )
						{
							// A faulted or closed client cannot be opened again, so a new one
							// takes its place.
							if ( ( WS_Service.State == System.ServiceModel.CommunicationState.Faulted ) || ( WS_Service.State == System.ServiceModel.CommunicationState.Closed ) )
							{
								WS_Service.Abort();
								WS_Service = new brabeVikWSSoapClient();
								WS_Service.UploadCompletedTemplateCompleted += WS_Service_UploadCompletedTemplateCompleted;
							}
							// Only a client that is neither Opened nor Created is opened here.
							if ( ( WS_Service.State != System.ServiceModel.CommunicationState.Opened ) && ( WS_Service.State != System.ServiceModel.CommunicationState.Created ))
							{
								try {
									WS_Service.OpenAsync();
								} 
								catch {}
							}

							// With 3 files waiting, the first goes now and the next pass comes
							// after 10 s rather than 60 s.
							if (toUploadList.Count > 1 )
								quickerPoll = true;
							// Cleared before loading, so a load failure leaves it null and the
							// upload is skipped.
							currentBeingUploadedMessage = null;
							try {
								currentBeingUploadedMessage = (CreatedMessage)App.LoadObject(App.StorageFolder.CreatedTemplate, toUploadList[0],typeof(CreatedMessage));
								currentBeingUploadedMessage.FileName = toUploadList[0];
							} catch {
								// A file that cannot be loaded is deleted, so it cannot block the
								// front of the list on every later pass.
								App.DeleteStoredFile(App.StorageFolder.CreatedTemplate, toUploadList[0]);
							}

							if ( currentBeingUploadedMessage != null )
							{
								try {
									string detailResponse = "";
									string message = "";

									// Null or empty text is sent as an empty string; anything else
									// is gzip-compressed and base64-encoded.
									if ( ( currentBeingUploadedMessage.FullDetailResponse != null ) && ( currentBeingUploadedMessage.FullDetailResponse != "" ) )
									{
										detailResponse = GzipBase64Codec.CompressToBase64(currentBeingUploadedMessage.FullDetailResponse);
									}
									
									if ( ( currentBeingUploadedMessage.Message != null ) && ( currentBeingUploadedMessage.Message != "" ) )
									{
										message = GzipBase64Codec.CompressToBase64(currentBeingUploadedMessage.Message);
									}

									// The message object is passed as user state and comes back as
									// e.UserState, which the handler uses to match the reply; the
									// version argument joins the two app versions with a bar.
									WS_Service.UploadCompletedTemplateAsync (
										regData.CompanyGUID, 
										App.CurrentBtDeviceInfo.BTDeviceUID, 
										regData.MobileDeviceGUID,
										"",
										App.ToLocationInfo(App.LastKnownLocation),
										ConnectionMethod.DirectWifiOrCellular,
										null, currentBeingUploadedMessage.LocalUTCTime, 
										detailResponse,
										message,
										currentBeingUploadedMessage.TemplateID.Value,
										currentBeingUploadedMessage.ConfigID.Value,
										App.BTDevInfo.MainAppVersion+"|"+App.BTDevInfo.PortableAppVersion,
										currentBeingUploadedMessage) ;
								} catch ( Exception ) {
									// If starting the call throws, the worker still waits up to 60
									// s and then drops the message, whose file stays in
									// CreatedTemplate for a later pass.
									m_evtDataReady.WaitOne(60000);
									currentBeingUploadedMessage = null;
								}
							}
						}
					}
				}
			}

			// Non-null only while an upload is in flight; the worker resumes when the handler sets
			// the event, or after 60 s.
			if ( currentBeingUploadedMessage != null )
				m_evtDataReady.WaitOne(60000);

			WakeSignal.WaitOne(quickerPoll?10000:60000);
		}
	}

	/// <summary>
	/// Files are read only when the uploaded store holds more than MaxCreatedItemsToKeep; the
	/// dictionary is keyed by LocalUTCTime as a file time, so its first entry is the oldest.
	/// </summary>
	internal static void PruneOldMessages()
	{
		SortedDictionary<long, CreatedMessage> createdMessages = new SortedDictionary<long, CreatedMessage>();
		List<string> names = App.FindFilesContaining(App.StorageFolder.DeferredUploadsOccured, "");
		if ( names.Count > MaxCreatedItemsToKeep )
		{
			foreach (var name in names)
			{
				CreatedMessage thisMessage = ( CreatedMessage )App.LoadObject(App.StorageFolder.DeferredUploadsOccured, name, typeof (CreatedMessage));

				createdMessages.Add(thisMessage.LocalUTCTime.ToFileTime(), thisMessage);
			}
		}

		// With 23 stored files, the 3 oldest are deleted and 20 remain.
		while ( createdMessages.Count > MaxCreatedItemsToKeep )
		{
			App.DeleteStoredFile(App.StorageFolder.DeferredUploadsOccured, createdMessages[createdMessages.First().Key].FileName);
			createdMessages.Remove(createdMessages.First().Key);
		}
	}


	/// <summary>
	/// Escapes the XML markup characters and tab/line break characters of a string;
	/// other control characters are dropped.
	/// </summary>
	/// <param name="s"></param>
	/// <returns></returns>
	internal static string EscapeXml(string s)
	{
    	// The input length is only the starting capacity; each escape adds characters beyond it.
    	var sb = new StringBuilder(s.Length);
        
		foreach (char c in s)
        {
            // Every character below a space takes this branch, and the continue skips the plain
            // append, so only the cases listed below write anything.
            if (c < ' ' || c == '&' || c == '<' || c == '>')
            {
                switch (c)
                {
                    case '<':
                        sb.Append("&lt;");
                        break;
                    case '>':
                        sb.Append("&gt;");
                        break;
                    case '&':
                        sb.Append("&amp;");
                        break;
                    // Line breaks and tabs become a backslash plus a letter. For example, "a\nb<"
                    // becomes the text a\nb&lt;.
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;

                    default:
                        break;
                }
                continue;
            }
            sb.Append(c);
        }
        return sb.ToString();
	} // EscapeXml

}
