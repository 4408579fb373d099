using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using System.Linq;
using static mirivel.BluetoothMessageClasses;
using mirivel.WS;
using mirivel.Messaging;
using static mirivel.WebPacket;
using Xamarin.Forms;

//Implements Message Functions, and Callbacks
internal partial class EventHub
{
    #region Messages

    /// <summary>
    /// Decodes one reply from the tracker, routes its payload to the matching callback, and returns
    /// the bytes to send back. The result is empty when nothing is owed, a PingAck for a ping, OK
    /// for a new waypoint, and Fail for an unknown type or for a dimmer or station-count payload
    /// that cannot be read. parsedType is set by the decode step even when decoding fails, so
    /// callers should check the returned bytes, not just the type.
    /// </summary>
    internal byte[] DispatchMessage(byte[] apducmd, string binDir, out MessageType parsedType)
    {
        var retVal = new byte[0];
        var rsp = string.Empty;
        var success = TryDecodeMessage(apducmd, out parsedType, out rsp);
        // A reply that does not decode yields an empty array with no callback fired, so the sender
        // gets no answer at all rather than a Fail.
        if (!success) return retVal;
        // This fires for every decoded reply before the type is examined, including pings and
        // unknown types. Its exceptions are swallowed so the dispatch still runs.
        try { if (flushedHandler != null) flushedHandler(); } catch { }

        switch (parsedType)
        {
            case MessageType.PingReq:
                // A ping is the only request answered with an acknowledgement, and it carries an
                // empty payload. No callback fires for it beyond the one above.
                return EncodeStringMessage(MessageType.PingAck, "");
            case MessageType.DeviceInfo:
                var info = new TrackerInfo();
                // The new instance only tells DeserializeFromXml which type to build. The object
                // it returns replaces it.
                try { info = (TrackerInfo)DeserializeFromXml(info, rsp); if (commentWrittenHandler != null) commentWrittenHandler(info); } 
                catch {}
                break;
            case MessageType.FrontPanelStatus:
                var status = new FrontPanelStatus();
                try { status = (FrontPanelStatus)DeserializeFromXml(status, rsp); if (afterWriteHandler != null) afterWriteHandler(status); }
                catch {}
                break;
            case MessageType.AllMessageCount:
                var counts = new AllMessageCounts();
                try { counts = (AllMessageCounts)DeserializeFromXml(counts, rsp); if (textWrittenHandler != null) textWrittenHandler(counts); }
                catch { }
                break;
            case MessageType.NewMessageIDs:
                // The outer try catches XML that cannot be read, and the inner one catches a
                // handler that throws. Either way the case ends quietly with nothing sent back.
                try
                {
                    var newMsgIds = new MessageIDs();
                    newMsgIds = (MessageIDs)DeserializeFromXml(newMsgIds, rsp);
                    try { if (endDocumentHandler != null) endDocumentHandler(newMsgIds); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ArchiveMessageIDs:
                try
                {
                    var archiveMsgIds = new MessageIDs();
                    archiveMsgIds = (MessageIDs)DeserializeFromXml(archiveMsgIds, rsp);
                    try { if (startDocumentHandler != null) startDocumentHandler(archiveMsgIds); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ArchiveMessage:
                try
                {
                    var archiveMsg = new MessageStr();
                    archiveMsg = (MessageStr)DeserializeFromXml(archiveMsg, rsp);
                    try { if (refreshedHandlers != null) refreshedHandlers(archiveMsg); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewMessage:
                try
                {
                    var newMsg = new MessageStr();
                    newMsg = (MessageStr)DeserializeFromXml(newMsg, rsp);
                    try { if (valueSetHandler != null) valueSetHandler(newMsg); }
                    catch { }
                }
                catch { }
                break;
            // Status replies like this carry no payload. Only the handler is called and rsp is
            // ignored.
            case MessageType.MsgRespondSUCCESS:
                try
                {
                    try { if (openedHandler != null) openedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.MsgRespondFAIL:
                try
                {
                    try { if (savedHandler != null) savedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewMessageCreateSUCCESS:
                try
                {
                    try { if (storedHandlerJ != null) storedHandlerJ(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewMessageCreateFAILED:
                try
                {
                    try { if (queuedHandler != null) queuedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FlightManifestMessageCreateSUCCESS:
                try
                {
                    try { if (dequeuedHandler != null) dequeuedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FlightManifestMessageCreateFAIL:
                try
                {
                    try { if (connectedHandler != null) connectedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.AssetLocationMessageCreadteSUCCESS:
                try
                {
                    try { if (disconnectedHandler != null) disconnectedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.AssetLocationMessageCreateFAIL:
                try
                {
                    try { if (receivedHandler != null) receivedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.SendingAddresses:
                try
                {
                    var addrList = new FullAddressBook();
                    addrList = (FullAddressBook)DeserializeFromXml(addrList, rsp);
                    // This handler and several others below are called without a null check. The
                    // surrounding catch absorbs the exception when none is attached, so an unset
                    // handler here looks the same as a bad payload.
                    elementEndedHandler(addrList);
                }
                catch { }
                break;
            case MessageType.StripRegisterHash:
                try
                {
                    var rout = new StripRegisterHash();
                    rout = (StripRegisterHash)DeserializeFromXml(rout, rsp);
                    // The strip register hash reaches its callback wrapped in a FleetAssetHash
                    // holding only the Hash, not as the StripRegisterHash that was read.
                    var rtState = new FleetAssetHash();
                    rtState.Hash = rout.Hash;
                    completedHandlers(rtState);
                }
                catch { }
                break;
            case MessageType.StripRegister:
                try
                {
                    var rout = new SingleStripDetail();
                    rout = (SingleStripDetail)DeserializeFromXml(rout, rsp);
                    loadedHandlers(rout);
                }
                catch { }
                break;
            case MessageType.StripRegisterCount:
                try
                {
                    var rout = new StripRegisterCount();
                    rout = (StripRegisterCount)DeserializeFromXml(rout, rsp);
                    // Only the Count goes to the callback. The rest of the count object is
                    // dropped.
                    savedHandlers(rout.Count);
                }
                catch { }
                break;
            case MessageType.AddressBookHash:
                try
                {
                    var ab = new AddressBookHash();
                    ab = (AddressBookHash)DeserializeFromXml(ab, rsp);
                    progressedHandlers(ab.Hash);
                }
                catch { }
                break;
            case MessageType.PreprogrammedMessageHash:
                try
                {
                    var pgm = new PPMHash();
                    pgm = (PPMHash)DeserializeFromXml(pgm, rsp);
                    pausedHandlers(pgm.Hash);
                }
                catch { }
                break;
            case MessageType.PreprogrammedMessages:
                try
                {
                    var msgStrs = new List<string>();
                    // A preprogrammed message list is read as a bare List<string>, so the XML root
                    // must match what DeserializeFromXml expects for that generic type.
                    msgStrs = (List<string>)DeserializeFromXml(msgStrs, rsp);
                    try { if (attributeWrittenHandler != null) attributeWrittenHandler(msgStrs); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewWaypoint:
                // A new waypoint is acknowledged with OK and an empty payload without being read,
                // so no callback sees its contents.
                return EncodeStringMessage(MessageType.OK, "");
            case MessageType.CurrentWaypoint:
                try
                {
                    ExtSerialDataStr wp = new ExtSerialDataStr();
                    wp = (ExtSerialDataStr)DeserializeFromXml(wp, rsp);
                    closedHandlers(wp);
                }
                catch { }
                break;
            case MessageType.MsgDismissSUCCESS:
                try
                {
                    try { if (sentHandler != null) sentHandler(); } catch { }
                }
                catch { }
                break;
            case MessageType.MsgDismissFAILED:
                try
                {
                    try { if (closedHandler2 != null) closedHandler2(); } catch { }
                }
                catch { }
                break;
            case MessageType.BasicGPSCoords:
                try
                {
                    BasicGPSLatLong cord = new BasicGPSLatLong();
                    cord = (BasicGPSLatLong)DeserializeFromXml(cord, rsp);
                    try { if (storedStateN != null) storedStateN(cord); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FleetAssets:
                try
                {
                    var list = new Fleet();
                    list = (Fleet)DeserializeFromXml(list, rsp);
                    try { if (connectedHandlers != null) connectedHandlers(list); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FleetAssetsHash:
                try
                {
                    var dbHash = new FleetAssetHash();
                    dbHash = (FleetAssetHash)DeserializeFromXml(dbHash, rsp);
                    openedHandlers(dbHash.Hash);
                }
                catch { }
                break;
            case MessageType.QuickFleetLocationLookupFAIL:
                try
                {
                    try { if (renewedHandlers != null) renewedHandlers(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickFleetLocationLookupOK:
                try
                {
                    try
                    {
                        var r = new MessageID();
                        r = (MessageID)DeserializeFromXml(r, rsp);
                        // Only the MsgID of the lookup reply is passed on. The caller uses it to
                        // match the lookup to the message that will carry the result.
                        try { if (expiredHandlers != null) expiredHandlers(r.MsgID); }
                        catch { }
                    }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickFleetLocationLookupPENDING:
                try
                {
                    try { if (notifiedHandlers != null) notifiedHandlers(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickFleetLocationLookupNODATA:
                try
                {
                    try { if (startedHandler != null) startedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.AircraftLocationDetails:
                try
                {
                    var mt = new MyLocation();
                    mt = (MyLocation)DeserializeFromXml(mt, rsp);
                    stoppedHandler2(mt);
                }
                catch { }
                break;
            case MessageType.AircraftLocationDetailsFailed:
                try
                {
                    connectedHandler2();
                }
                catch { }
                break;
            case MessageType.ThreadMessageIDs:
                try
                {
                    var ob = new ThreadMessageIDs();
                    ob = (ThreadMessageIDs)DeserializeFromXml(ob, rsp);
                    try { if (nodeAddedHandler != null) nodeAddedHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ThreadMessage:
                try
                {
                    var ob = new MessageStr();
                    ob = (MessageStr)DeserializeFromXml(ob, rsp);
                    try { if (startedHandlers != null) startedHandlers(ob); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ThreadMessageIDsArchive:
                try
                {
                    var ob = new ThreadMessageIDs();
                    ob = (ThreadMessageIDs)DeserializeFromXml(ob, rsp);
                    try { if (nodeAddedHandlerB != null) nodeAddedHandlerB(ob); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ThreadMessageArchive:
                try
                {
                    var ob = new MessageStr();
                    ob = (MessageStr)DeserializeFromXml(ob, rsp);
                    try { if (stoppedHandlers != null) stoppedHandlers(ob); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FleetLocStruct:
                try
                {
                    var ob = new AssetLocation();
                    ob = (AssetLocation)DeserializeFromXml(ob, rsp);
                    try { if (disconnectedHandler2 != null) disconnectedHandler2(ob); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FleetLocStructArchive:
                try
                {
                    var ob = new AssetLocation();
                    ob = (AssetLocation)DeserializeFromXml(ob, rsp);
                    try { if (dataReceivedHandler != null) dataReceivedHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.EmergencyTriggered:
                try { if (dataSentHandler != null) dataSentHandler(true); }
                catch { }
                break;
            case MessageType.EmergencyRejected:
                try { if (dataSentHandler != null) dataSentHandler(false); }
                catch { }
                break;
            case MessageType.MarkPosTriggered:
                try
                {
                    // The mark position details are read in their own try. If reading fails, or if
                    // pausedHandler2 throws, the triggered flag is still raised afterwards.
                    try
                    {
                        var r = new MarkPosLocation();
                        r = (MarkPosLocation)DeserializeFromXml(r, rsp);
                        if (pausedHandler2 != null) pausedHandler2(r);
                    }
                    catch{}
                    if (errorRaisedHandler != null) errorRaisedHandler(true);
                }
                catch { }
                break;
            case MessageType.MarkPosRejected:
                try { if (errorRaisedHandler != null) errorRaisedHandler(false); }
                catch { }
                break;
            case MessageType.ImOKTriggered:
                try { if (progressHandler != null) progressHandler(true); }
                catch { }
                break;
            case MessageType.ImOKRejected:
                try { if (progressHandler != null) progressHandler(false); } 
                catch { }
                break;
            case MessageType.FFOKTriggered:
                try { if (completedHandler != null) completedHandler(true); } 
                catch { }
                break;
            case MessageType.FFOKRejected:
                try { if (completedHandler != null) completedHandler(false); } 
                catch { }
                break;
            case MessageType.OperatorsHash:
                try
                {
                    var h = new OperatorsHash();
                    h = (OperatorsHash)DeserializeFromXml(h, rsp);
                    resumedHandlers(h.Hash);
                }
                catch { }
                break;
            case MessageType.OperatorsList:
                try
                {
                    var ol = new Operators();
                    ol = (Operators)DeserializeFromXml(ol, rsp);
                    try { if (disconnectedHandlers != null) disconnectedHandlers(ol); } 
                    catch { }
                }
                catch { }
                break;
            case MessageType.CurrentOperatorNotSet:
                try { if (failedHandler != null) failedHandler(); }
                catch { }
                break;
            case MessageType.CurrentOperator:
                try
                {
                    var o = new OperatorStr();
                    o = (OperatorStr)DeserializeFromXml(o, rsp);
                    try { if (cancelledHandlers != null) cancelledHandlers(o); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.SetCurrentOperatorOK:
                try { if (stoppedHandler != null) stoppedHandler(); } 
                catch { }
                break;
            case MessageType.SetCurrentOperatorFAIL:
                try { if (pausedHandler != null) pausedHandler(); } 
                catch { }
                break;
            case MessageType.ClearCurrentOperatorOK:
                try { if (resumedHandler != null) resumedHandler(); } 
                catch { }
                break;
            case MessageType.ClearCurrentOperatorFAIL:
                try { if (cancelledHandler != null) cancelledHandler(); } 
                catch { }
                break;
            case MessageType.QuickMetarLookupFAIL:
                try { if (resizedHandler != null) resizedHandler(); }
                catch { }
                break;
            case MessageType.QuickMetarLookupOK:
                try
                {
                    var r = new MessageID();
                    r = (MessageID)DeserializeFromXml(r, rsp);
                    try { if (flushedHandler2 != null) flushedHandler2(r.MsgID); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickMetarLookupPENDING:
                try
                {
                    try { if (loadedHandler != null) loadedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickMetarLookupNODATA:
                try
                {
                    try { if (movedHandler != null) movedHandler(); } 
                    catch { }
                }
                catch { }
                break;
            case MessageType.MetarStationsHash:
                try
                {
                    var l = new METARSL();
                    l = (METARSL)DeserializeFromXml(l, rsp);
                    flushedHandler3(l);
                }
                catch { }
                break;
            case MessageType.SingleMetarStation:
                try
                {
                    var m = new MetarStation();
                    m = (MetarStation)DeserializeFromXml(m, rsp);
                    resumedHandler2(m);
                }
                catch { }
                break;
            case MessageType.MetarStationsCount:
                try
                {
                    // The station count arrives in the same StripRegisterCount shape that the
                    // strip register count uses.
                    var c = new StripRegisterCount();
                    c = (StripRegisterCount)DeserializeFromXml(c, rsp);
                    loadedHandler2(c.Count);
                }
                catch 
                { 
                    // This case, unlike most, answers a payload it cannot read or a handler that
                    // throws with Fail instead of staying silent. That includes the case where
                    // loadedHandler2 is not attached, because the call has no null check.
                    return EncodeStringMessage(MessageType.Fail, ""); 
                }
                break;
            case MessageType.FlightCheckList:
                try
                {
                    var c = new FlightCheckListSync();
                    c = (FlightCheckListSync)DeserializeFromXml(c, rsp);
                    savedHandler2(c);
                }
                catch { }
                break;
            case MessageType.FlightCheckListComp:
                try
                {
                    var c = new FlightCheckListSync();
                    // The Comp variant carries gzip-compressed XML in Base64, so it must be
                    // expanded before parsing. Once expanded it goes to the same savedHandler2 as
                    // the plain FlightCheckList.
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    c = (FlightCheckListSync)DeserializeFromXml(c, rsp);
                    savedHandler2(c);
                }
                catch { }
                break;
            case MessageType.FlightChecklistHash:
                try
                {
                    // The checklist hash reuses the StripRegisterHash shape, and only its Hash is
                    // passed on.
                    var c = new StripRegisterHash();
                    c = (StripRegisterHash)DeserializeFromXml(c, rsp);
                    openedHandler2(c.Hash);
                }
                catch { }
                break;
            case MessageType.FlightCheckListExComp:
                try
                {
                    var c = new FlightCheckListSyncEx();
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    c = (FlightCheckListSyncEx)DeserializeFromXml(c, rsp);
                    closedHandler3(c);
                }
                catch { }
                break;
            case MessageType.MultipleStripRegister:
                try
                {
                    var r = new List<SingleStripDetail>();
                    r = (List<SingleStripDetail>)DeserializeFromXml(r, rsp);
                    resetHandlers(r);
                }
                catch { }
                break;
            case MessageType.MultipleMetarStations:
                try
                {
                    var r = new List<MetarStation>();
                    r = (List<MetarStation>)DeserializeFromXml(r, rsp);
                    resetHandler2(r);
                }
                catch { }
                break;
            case MessageType.MetarLookupMessageCreateSUCCESS:
                try { if (renamedHandler != null) renamedHandler(); }
                catch { }
                break;
            case MessageType.MetarMessageCreateFAIL:
                try { if (resetHandler != null) resetHandler(); }
                catch { }
                break;
            case MessageType.DimmerStatus:
                try
                {
                    Dimmer d = new Dimmer();
                    d = (Dimmer)DeserializeFromXml(d, rsp);
                    storedStateAi(d);
                }
                catch 
                { 
                    // As with the station count, a dimmer payload that cannot be read, or a
                    // missing or throwing storedStateAi, answers Fail.
                    return EncodeStringMessage(MessageType.Fail, ""); 
                }
                break;
            case MessageType.SetDimmerStatusFAIL:
                try { if (storedStateAj != null) storedStateAj(false); }
                catch { }
                break;
            case MessageType.SetDimmerStatusOK:
                try { if (storedStateAj != null) storedStateAj(true); }
                catch { }
                break;
            case MessageType.MarkPosMessageCreateOK:
                try { if (cancelledHandler2 != null) cancelledHandler2(true); }
                catch { }
                break;
            case MessageType.MarkPosMessageCreateFAIL:
                try { if (cancelledHandler2 != null) cancelledHandler2(false); }
                catch { }
                break;
            case MessageType.RegisterBTDeviceTrackerNotReady:
                try { if (removedHandler != null) removedHandler();}
                catch {}
                break;
            case MessageType.FlightChecklistsCompleted:
                try
                {
                    var c = new List<UInt32>();
                    c = (List<UInt32>)DeserializeFromXml(c, rsp);
                    addedHandler(c);
                }
                catch { }
                break;
            case MessageType.FlightChecklistsCompletedCleared:
                try { if (afHandler != null) afHandler(); }
                catch { }
                break;
            case MessageType.CompleteSingleFlightChecklistOK:
                try { if (agHandler != null) agHandler(); }
                catch { }
                break;
            case MessageType.CompleteSingleFlightChecklistFAIL:
                try { if (ahHandler != null) ahHandler(); }
                catch { }
                break;
            case MessageType.WeightAndBalanceHashes:
                try
                {
                    WeightAndBalanceHashes hse = new WeightAndBalanceHashes();
                    hse = (WeightAndBalanceHashes)DeserializeFromXml(hse, rsp);
                    aiHandler(hse);
                }
                catch { }
                break;
            case MessageType.WeightAndBalanceConfig:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    akHandler(wandb);
                }
                catch { }
                break;
            case MessageType.WeightAndBalanceHTML:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    alHandler(wandb);
                }
                catch { }
                break;
            case MessageType.WeightAndBalanceComplete:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    // Complete and CompleteEx are read the same way and both reach ajHandler, so
                    // the callback cannot tell them apart.
                    ajHandler(wandb);
                }
                catch { }
                break;
            case MessageType.WeightAndBalanceCompleteEx:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    ajHandler(wandb);
                }
                catch { }
                break;
            case MessageType.SyncTemplateQueueResultOK:
                try { if (storedHandlerZ != null) storedHandlerZ(); }
                catch { }
                break;
            case MessageType.SyncTemplateQueueResultFAILED:
                try { if (startedHandler2 != null) startedHandler2(); }
                catch { }
                break;
            case MessageType.AllInboxMessages:
                try
                {
                    // Decompression must come before the XML parse. Compressed text handed
                    // straight to DeserializeFromXml would fail and be swallowed, and no callback
                    // would fire.
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    MessageList mssg = new MessageList();
                    mssg = (MessageList)DeserializeFromXml(mssg, rsp);
                    failedHandlers(mssg);
                }
                catch { }
                break;
            case MessageType.AllArchiveMessages:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    MessageList mssg = new MessageList();
                    mssg = (MessageList)DeserializeFromXml(mssg, rsp);
                    faultedHandlers(mssg);
                }
                catch { }
                break;
            case MessageType.ResponseBundledCommands:
                // closedHandler fires before the bundle is unpacked. It is still called when
                // decompression or parsing fails afterwards.
                try { if (closedHandler != null) closedHandler(); }
                catch { }
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    CmdResponseBundle cmdr = new CmdResponseBundle();
                    cmdr = (CmdResponseBundle)DeserializeFromXml(cmdr, rsp);
                    // Each bundled response is re-encoded as its own reply and fed back through
                    // DispatchMessage. This means every inner type gets exactly the handling it
                    // would get if it arrived alone.
                    foreach (CmdResp cr in cmdr.CmdResponse)
                    {
                        // A failure in one bundled response is caught here, so it does not stop
                        // the remaining responses from being dispatched.
                        try
                        {
                            // RespType is cast straight to MessageType. A value with no matching
                            // case falls to the default branch, and that inner result is discarded
                            // like every other one.
                            byte[] ret = EncodeStringMessage((MessageType)cr.RespType, cr.Resp);
                            // The out type from the inner dispatch is not used further.
                            MessageType mt = MessageType.Unknown;
                            // Return bytes from inner dispatches are thrown away. Pings and OK or
                            // Fail answers inside a bundle therefore produce nothing to send, and
                            // the bundle reply itself returns empty. A bundle nested inside a
                            // bundle would recurse again through this same case.
                            DispatchMessage(ret, binDir, out mt);
                        }
                        catch { }
                    }
                }
                catch { }
                break;
            case MessageType.StripRegisterFull:
                try
                {
                    Dst rtState = new Dst();
                    // The full strip register is compressed. It is expanded into rsp before
                    // parsing, which reuses rsp as the decompressed text.
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    rtState = (Dst)DeserializeFromXml(rtState, rsp);
                    try { if (amHandler != null) amHandler(rtState); }
                    catch { }
                }
                catch (Exception) { }
                break;
            case MessageType.MetarStationsFull:
                try
                {
                    METARSL stationStates = new METARSL();
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    stationStates = (METARSL)DeserializeFromXml(stationStates, rsp);
                    try { if (anHandler != null) anHandler(stationStates); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.brabeVikCmdResponse:
                try
                {
                    brabeVikCommand cmdres = new brabeVikCommand();
                    cmdres = (brabeVikCommand)DeserializeFromXml(cmdres, rsp);
                    try { if (aoHandler != null) aoHandler(cmdres); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.RawCmdResponse:
                try
                {
                    brabeVikCommand cmdres = new brabeVikCommand();
                    cmdres = (brabeVikCommand)DeserializeFromXml(cmdres, rsp);
                    try { if (apHandler != null) apHandler(cmdres); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.AlertSubscribers:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    AlertSubscribersList rout = new AlertSubscribersList();
                    rout = (AlertSubscribersList)DeserializeFromXml(rout, rsp);
                    try { if (aqHandler != null) aqHandler(rout); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.AlertSubscribersHash:
                try
                {
                    // Alert subscriber and wireless beacon hashes are read with the FleetAssetHash
                    // shape, and only Hash is forwarded.
                    var rt = new FleetAssetHash();
                    rt = (FleetAssetHash)DeserializeFromXml(rt, rsp);
                    arHandler(rt.Hash);
                }
                catch { }
                break;
            case MessageType.PreProgrammedMsgsV2:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    ExpandedPreProgrammedList lst = new ExpandedPreProgrammedList();
                    lst = (ExpandedPreProgrammedList)DeserializeFromXml(lst, rsp);
                    try { if (avHandler != null) avHandler(lst); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ManualFFChageResponse:
                try
                {
                    FFStateChangeResponse s = new FFStateChangeResponse();
                    s = (FFStateChangeResponse)DeserializeFromXml(s, rsp);
                    // Immediate and delayed FF change responses both reach beforeWriteHandler with
                    // only the Result, so a delay cannot be seen by the callback.
                    if (beforeWriteHandler != null) beforeWriteHandler(s.Result);
                }
                catch { }
                break;
            case MessageType.ManualFFChangeResponseDelayed:
                try
                {
                    FFStateChangeResponse s = new FFStateChangeResponse();
                    s = (FFStateChangeResponse)DeserializeFromXml(s, rsp);
                    if (beforeWriteHandler != null) beforeWriteHandler(s.Result);
                }
                catch { }
                break;
            case MessageType.WirelessBeacons:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    WirelessBeaconsList list = new WirelessBeaconsList();
                    list = (WirelessBeaconsList)DeserializeFromXml(list, rsp);
                    try { if (asHandler != null) asHandler(list); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.WirelessBeaconsHash:
                try
                {
                    var rt = new FleetAssetHash();
                    rt = (FleetAssetHash)DeserializeFromXml(rt, rsp);
                    atHandler(rt.Hash);
                }
                catch { }
                break;
            case MessageType.SatVoiceCallResponse:
                try
                {
                    SatCall c = new SatCall();
                    c = (SatCall)DeserializeFromXml(c, rsp);
                    auHandler(c);
                }
                catch { }
                break;
            // These are request types sent from this side. Receiving one is not an error, and it
            // is dropped without a callback and without a reply.
            case MessageType.DeviceInfoReq:
            case MessageType.EmergencyButtonPress:
            case MessageType.MarkPosButtonPress:
            case MessageType.ImOKButtonPress:
            case MessageType.FrontPanelStatusReq:
            case MessageType.ReqAllMessageCounts:
            case MessageType.ReqNewMessageIDs:
            case MessageType.ReqArchiveMessageIDs:
            case MessageType.ReqNewMessage:
            case MessageType.ReqArchiveMessage:
            case MessageType.MessageReponse:
            case MessageType.CreatedMessage:
            case MessageType.ReqOutBoxMessageIDs:
            case MessageType.ReqOutBoxMessage:
            case MessageType.ReqSendingAddresses:
            case MessageType.ReqStripRegister:
            case MessageType.ReqStripRegisterHash:
            case MessageType.ReqStripRegisterCount:
            case MessageType.ReqAddressBookHash:
            case MessageType.ReqPreprogrammedMessageHash:
            case MessageType.ReqPreprogrammedMessages:
            case MessageType.ReqDeviceID:
            case MessageType.DeviceID:
            case MessageType.DeleteMsg:
            case MessageType.CleanMsgArchive:
            case MessageType.ReqBasicGPSCoords:
            case MessageType.SetAckMessage:
            case MessageType.FFOKButtonPress:
            case MessageType.DismissMessage:
            case MessageType.ReqCurrentWaypoint:
            case MessageType.ReqFleetAssets:
            case MessageType.ReqFleetAssetsHash:
            case MessageType.ReqQuickFleetLocationLookup:
            case MessageType.ReqAircraftLocationDetails:
            case MessageType.ReqThreadMessageIDs:
            case MessageType.ReqThreadMessage:
            case MessageType.ReqThreadMessageIDsArchive:
            case MessageType.ReqThreadMessageArchive:
            case MessageType.ReqFleetLocStruct:
            case MessageType.ReqFleetLocStructArchive:
            case MessageType.ReqOperatorsHash:
            case MessageType.ReqOperatorsList:
            case MessageType.ReqCurrentOperator:
            case MessageType.SetCurrentOperator:
            case MessageType.ClearCurrentOperator:
            case MessageType.ReqSingleMetarStation:
            case MessageType.ReqMetarStationsHash:
            case MessageType.ReqMetarStationsCount:
            case MessageType.ReqQuickMetarLookup:
            case MessageType.ReqFlightCheckList:
            case MessageType.ReqFlightChecklistHash:
            case MessageType.ReqMultipleMetarStations:
            case MessageType.ReqMultipleStripRegister:
            case MessageType.ReqDimmerStatus:
            case MessageType.SetDimmerStatus:
            case MessageType.RegisterConnectedBTDevice:
            case MessageType.ReqFlightChecklistsCompleted:
            case MessageType.ReqFlightChecklistsCompletedClear:
            case MessageType.ReqCompleteSingleFlightChecklist:
            case MessageType.ReqWeightAndBalanceHashes:
            case MessageType.ReqWeightAndBalanceConfig:
            case MessageType.ReqWeightAndBalanceHTML:
            case MessageType.ReqWeightAndBalanceComplete:
            case MessageType.ReqAllInboxMessages:
            case MessageType.ReqAllArchiveMessages:
            case MessageType.ExecuteBundledCommands:
            case MessageType.ReqStripRegisterFull:
            case MessageType.ReqMetarStationsFull:
            case MessageType.SendbrabeVikCmd:
            case MessageType.SendRawCmd:
            case MessageType.ReqAlertSubscribersHash:
            case MessageType.ReqAlertSubscribers:
            case MessageType.ReqFlightCheckListComp:
            case MessageType.ActivateManualFF:
            case MessageType.DeactivateManualFF:
            case MessageType.ReqPreprogrammedMsgsV2:
            case MessageType.ReqFlightCheckListExComp:
            case MessageType.ReqWeightAndBalanceCompleteEx:
            case MessageType.ReqWeightAndBalanceHashesEx:
            case MessageType.ReqWirelessBeaconsHash:
            case MessageType.ReqWirelessBeacons:
            case MessageType.RequestSatVoiceCall:
            case MessageType.RequestSatVoiceHangup:
            case MessageType.RequestSatVoiceClear:
            case MessageType.SwitchTo_brabeVikProtocol:
                break;
            default:
                {
                    // Any type not listed above, including Unknown, is answered with Fail so the
                    // sender learns that the reply was not understood.
                    return EncodeStringMessage(MessageType.Fail, "");
                }
        }
        // Every handled case that breaks out of the switch ends here with an empty array, meaning
        // nothing is sent back. This covers payloads that failed to read, since those are
        // swallowed in their own cases.
        return retVal;
    }

    #endregion
}
