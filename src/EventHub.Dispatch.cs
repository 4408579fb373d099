/*
 * Turns one raw reply from the tracker into typed callbacks and, sometimes, an answer to send
 * back. DispatchMessage first calls TryDecodeMessage to split the bytes into a MessageType and a
 * text payload. A single switch then chooses the shape that payload is read into with
 * DeserializeFromXml, expanding gzip Base64 text first for the compressed types, and passes the
 * result to one of the handler delegates kept as fields on the partial EventHub class. Nearly
 * every failure, whether in reading the payload or inside a handler, is caught and dropped in the
 * case where it happens. A bundled response is unpacked, and each inner reply is re-encoded and
 * sent through DispatchMessage again, so every type follows the same path.
 */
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
        // retVal is a new zero-length array, not null. Callers can therefore test its Length
        // directly to decide whether anything should go back to the tracker.
        var retVal = new byte[0];
        // rsp is overwritten through the out parameter of TryDecodeMessage. Several compressed
        // cases later replace it with the expanded text, so inside those cases it no longer holds
        // the text that was decoded.
        var rsp = string.Empty;
        // The bool result alone decides whether dispatch continues. parsedType and rsp are out
        // values that the switch below reads only after this succeeds.
        var success = TryDecodeMessage(apducmd, out parsedType, out rsp);
        // A reply that does not decode yields an empty array with no callback fired, so the sender
        // gets no answer at all rather than a Fail.
        if (!success) return retVal;
        // This fires for every decoded reply before the type is examined, including pings and
        // unknown types. Its exceptions are swallowed so the dispatch still runs.
        try { if (messageDecodedHandler != null) messageDecodedHandler(); } catch { }

        // Each case follows one of a few patterns: a status reply that only calls a handler, a
        // typed payload read with DeserializeFromXml, a compressed payload expanded before
        // reading, or a request type that is ignored. Only PingReq, NewWaypoint, the catch blocks
        // of MetarStationsCount and DimmerStatus, and the default branch return bytes to send.
        switch (parsedType)
        {
            case MessageType.PingReq:
                // A ping is the only request answered with an acknowledgement, and it carries an
                // empty payload. No callback fires for it beyond the one above.
                return EncodeStringMessage(MessageType.PingAck, "");
            // Reading the payload and calling trackerInfoHandler share one try. A payload that
            // cannot be read and a handler that throws both end the same way, with no callback
            // result and nothing sent back.
            case MessageType.DeviceInfo:
                var info = new TrackerInfo();
                // The new instance only tells DeserializeFromXml which type to build. The object
                // it returns replaces it.
                try { info = (TrackerInfo)DeserializeFromXml(info, rsp); if (trackerInfoHandler != null) trackerInfoHandler(info); } 
                catch {}
                break;
            // Front panel status uses the same single-try pattern as DeviceInfo. The whole
            // FrontPanelStatus object that was read is passed on unchanged.
            case MessageType.FrontPanelStatus:
                var status = new FrontPanelStatus();
                try { status = (FrontPanelStatus)DeserializeFromXml(status, rsp); if (frontPanelStatusHandler != null) frontPanelStatusHandler(status); }
                catch {}
                break;
            // The counts arrive as one AllMessageCounts object and are handed to
            // messageCountsHandler whole. If the read fails, no partial counts reach the callback.
            case MessageType.AllMessageCount:
                var counts = new AllMessageCounts();
                try { counts = (AllMessageCounts)DeserializeFromXml(counts, rsp); if (messageCountsHandler != null) messageCountsHandler(counts); }
                catch { }
                break;
            case MessageType.NewMessageIDs:
                // The outer try catches XML that cannot be read, and the inner one catches a
                // handler that throws. Either way the case ends quietly with nothing sent back.
                try
                {
                    var newMsgIds = new MessageIDs();
                    newMsgIds = (MessageIDs)DeserializeFromXml(newMsgIds, rsp);
                    try { if (newMessageIDsHandler != null) newMessageIDsHandler(newMsgIds); }
                    catch { }
                }
                catch { }
                break;
            // Archive message IDs are read into the same MessageIDs shape as new ones. The
            // callback learns which list the IDs belong to only from which delegate fires.
            case MessageType.ArchiveMessageIDs:
                try
                {
                    var archiveMsgIds = new MessageIDs();
                    archiveMsgIds = (MessageIDs)DeserializeFromXml(archiveMsgIds, rsp);
                    try { if (archiveMessageIDsHandler != null) archiveMessageIDsHandler(archiveMsgIds); }
                    catch { }
                }
                catch { }
                break;
            // ArchiveMessage and NewMessage both read a MessageStr and differ only in the handler
            // they call. Each keeps handler exceptions apart from read failures with its own inner
            // try.
            case MessageType.ArchiveMessage:
                try
                {
                    var archiveMsg = new MessageStr();
                    archiveMsg = (MessageStr)DeserializeFromXml(archiveMsg, rsp);
                    try { if (archiveMessageHandler != null) archiveMessageHandler(archiveMsg); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewMessage:
                try
                {
                    var newMsg = new MessageStr();
                    newMsg = (MessageStr)DeserializeFromXml(newMsg, rsp);
                    try { if (newMessageHandler != null) newMessageHandler(newMsg); }
                    catch { }
                }
                catch { }
                break;
            // Status replies like this carry no payload. Only the handler is called and rsp is
            // ignored.
            case MessageType.MsgRespondSUCCESS:
                try
                {
                    try { if (messageRespondedHandler != null) messageRespondedHandler(); }
                    catch { }
                }
                catch { }
                break;
            // A failed respond is reported through its own parameterless delegate rather than a
            // bool. A listener that cares about both outcomes must therefore attach both
            // messageRespondedHandler and messageRespondFailedHandler.
            case MessageType.MsgRespondFAIL:
                try
                {
                    try { if (messageRespondFailedHandler != null) messageRespondFailedHandler(); }
                    catch { }
                }
                catch { }
                break;
            // Message creation results come as a pair of separate delegates, one for success and
            // one for failure. Neither reads rsp.
            case MessageType.NewMessageCreateSUCCESS:
                try
                {
                    try { if (newMessageCreatedHandler != null) newMessageCreatedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewMessageCreateFAILED:
                try
                {
                    try { if (newMessageCreateFailedHandler != null) newMessageCreateFailedHandler(); }
                    catch { }
                }
                catch { }
                break;
            // Flight manifest creation results follow the same pattern of paired delegates with no
            // payload as plain message creation.
            case MessageType.FlightManifestMessageCreateSUCCESS:
                try
                {
                    try { if (flightManifestMessageCreatedHandler != null) flightManifestMessageCreatedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.FlightManifestMessageCreateFAIL:
                try
                {
                    try { if (flightManifestMessageCreateFailedHandler != null) flightManifestMessageCreateFailedHandler(); }
                    catch { }
                }
                catch { }
                break;
            // Asset location creation results are reported the same way as the other creation
            // results, with one parameterless delegate for each outcome.
            case MessageType.AssetLocationMessageCreadteSUCCESS:
                try
                {
                    try { if (assetLocationMessageCreatedHandler != null) assetLocationMessageCreatedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.AssetLocationMessageCreateFAIL:
                try
                {
                    try { if (assetLocationMessageCreateFailedHandler != null) assetLocationMessageCreateFailedHandler(); }
                    catch { }
                }
                catch { }
                break;
            // The address book arrives as one FullAddressBook and is handed over whole. Nothing
            // here merges it with any earlier book or keeps a copy.
            case MessageType.SendingAddresses:
                try
                {
                    var addrList = new FullAddressBook();
                    addrList = (FullAddressBook)DeserializeFromXml(addrList, rsp);
                    // This handler and several others below are called without a null check. The
                    // surrounding catch absorbs the exception when none is attached, so an unset
                    // handler here looks the same as a bad payload.
                    addressBookHandler(addrList);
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
                    // Only Hash is copied into the new FleetAssetHash. Its other members keep
                    // whatever values its constructor gives them.
                    rtState.Hash = rout.Hash;
                    stripRegisterHashHandler(rtState);
                }
                catch { }
                break;
            // A single strip register entry is forwarded exactly as read. The list form arrives
            // through MultipleStripRegister, and the compressed full register arrives through
            // StripRegisterFull.
            case MessageType.StripRegister:
                try
                {
                    var rout = new SingleStripDetail();
                    rout = (SingleStripDetail)DeserializeFromXml(rout, rsp);
                    stripRegisterHandler(rout);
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
                    stripRegisterCountHandler(rout.Count);
                }
                catch { }
                break;
            // This hash case, like the preprogrammed message, fleet asset and operator hash cases,
            // passes only the Hash value to its callback, not the object it was read from.
            case MessageType.AddressBookHash:
                try
                {
                    var ab = new AddressBookHash();
                    ab = (AddressBookHash)DeserializeFromXml(ab, rsp);
                    addressBookHashHandler(ab.Hash);
                }
                catch { }
                break;
            // The preprogrammed message hash is read into its own PPMHash shape. As with the other
            // hash cases, only Hash goes on.
            case MessageType.PreprogrammedMessageHash:
                try
                {
                    var pgm = new PPMHash();
                    pgm = (PPMHash)DeserializeFromXml(pgm, rsp);
                    preprogrammedMessageHashHandler(pgm.Hash);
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
                    // Unlike the hash cases, this handler is null-checked, and its exceptions are
                    // caught apart from read failures by an inner try.
                    try { if (preprogrammedMessagesHandler != null) preprogrammedMessagesHandler(msgStrs); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.NewWaypoint:
                // A new waypoint is acknowledged with OK and an empty payload without being read,
                // so no callback sees its contents.
                return EncodeStringMessage(MessageType.OK, "");
            // CurrentWaypoint, unlike NewWaypoint, is read into an ExtSerialDataStr and passed to
            // currentWaypointHandler. No reply is sent for it.
            case MessageType.CurrentWaypoint:
                try
                {
                    ExtSerialDataStr wp = new ExtSerialDataStr();
                    wp = (ExtSerialDataStr)DeserializeFromXml(wp, rsp);
                    currentWaypointHandler(wp);
                }
                catch { }
                break;
            // The dismiss outcomes use a separate delegate each and read no payload. The inner try
            // already catches handler exceptions, and the outer one wraps it.
            case MessageType.MsgDismissSUCCESS:
                try
                {
                    try { if (messageDismissedHandler != null) messageDismissedHandler(); } catch { }
                }
                catch { }
                break;
            case MessageType.MsgDismissFAILED:
                try
                {
                    try { if (messageDismissFailedHandler != null) messageDismissFailedHandler(); } catch { }
                }
                catch { }
                break;
            // GPS coordinates are read into a BasicGPSLatLong and passed whole. A reading failure
            // leaves basicGPSCoordsHandler uncalled, with nothing sent back.
            case MessageType.BasicGPSCoords:
                try
                {
                    BasicGPSLatLong cord = new BasicGPSLatLong();
                    cord = (BasicGPSLatLong)DeserializeFromXml(cord, rsp);
                    try { if (basicGPSCoordsHandler != null) basicGPSCoordsHandler(cord); }
                    catch { }
                }
                catch { }
                break;
            // The fleet asset list is read into a Fleet and forwarded whole. Its matching hash
            // arrives separately through FleetAssetsHash.
            case MessageType.FleetAssets:
                try
                {
                    var list = new Fleet();
                    list = (Fleet)DeserializeFromXml(list, rsp);
                    try { if (fleetAssetsHandler != null) fleetAssetsHandler(list); }
                    catch { }
                }
                catch { }
                break;
            // Only the Hash member of the FleetAssetHash that was read is forwarded, the same as
            // for the other hash replies.
            case MessageType.FleetAssetsHash:
                try
                {
                    var dbHash = new FleetAssetHash();
                    dbHash = (FleetAssetHash)DeserializeFromXml(dbHash, rsp);
                    fleetAssetsHashHandler(dbHash.Hash);
                }
                catch { }
                break;
            // A quick fleet location lookup has four outcomes, each with its own delegate: FAIL,
            // OK, PENDING and NODATA. Only OK carries a payload that is read.
            case MessageType.QuickFleetLocationLookupFAIL:
                try
                {
                    try { if (quickFleetLocationLookupFailedHandler != null) quickFleetLocationLookupFailedHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickFleetLocationLookupOK:
                try
                {
                    // Of the three nested tries here, the two outer ones both guard the read. Any
                    // exception from reading ends the case with no callback and nothing sent back.
                    try
                    {
                        var r = new MessageID();
                        r = (MessageID)DeserializeFromXml(r, rsp);
                        // Only the MsgID of the lookup reply is passed on. The caller uses it to
                        // match the lookup to the message that will carry the result.
                        try { if (quickFleetLocationLookupOKHandler != null) quickFleetLocationLookupOKHandler(r.MsgID); }
                        catch { }
                    }
                    catch { }
                }
                catch { }
                break;
            // PENDING signals a lookup still in progress and carries nothing that is read.
            case MessageType.QuickFleetLocationLookupPENDING:
                try
                {
                    try { if (quickFleetLocationLookupPendingHandler != null) quickFleetLocationLookupPendingHandler(); }
                    catch { }
                }
                catch { }
                break;
            // NODATA is kept apart from FAIL, so a callback can tell an empty result from a failed
            // lookup.
            case MessageType.QuickFleetLocationLookupNODATA:
                try
                {
                    try { if (quickFleetLocationLookupNoDataHandler != null) quickFleetLocationLookupNoDataHandler(); }
                    catch { }
                }
                catch { }
                break;
            // The aircraft location is read into a MyLocation and forwarded whole. Its failure
            // outcome is a separate case with its own delegate.
            case MessageType.AircraftLocationDetails:
                try
                {
                    var mt = new MyLocation();
                    mt = (MyLocation)DeserializeFromXml(mt, rsp);
                    aircraftLocationDetailsHandler(mt);
                }
                catch { }
                break;
            // For the failure reply, nothing in rsp is read. Only the parameterless failure
            // delegate runs, inside a try.
            case MessageType.AircraftLocationDetailsFailed:
                try
                {
                    aircraftLocationDetailsFailedHandler();
                }
                catch { }
                break;
            // Thread replies come in four cases over two shapes. The ID lists read a
            // ThreadMessageIDs and the messages read a MessageStr, for both current and archived
            // threads.
            case MessageType.ThreadMessageIDs:
                try
                {
                    var ob = new ThreadMessageIDs();
                    ob = (ThreadMessageIDs)DeserializeFromXml(ob, rsp);
                    try { if (threadMessageIDsHandler != null) threadMessageIDsHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            // A thread message uses the same MessageStr shape as a plain new message but reaches
            // threadMessageHandler instead.
            case MessageType.ThreadMessage:
                try
                {
                    var ob = new MessageStr();
                    ob = (MessageStr)DeserializeFromXml(ob, rsp);
                    try { if (threadMessageHandler != null) threadMessageHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            // The archived thread ID list mirrors ThreadMessageIDs and reaches its own archive
            // delegate.
            case MessageType.ThreadMessageIDsArchive:
                try
                {
                    var ob = new ThreadMessageIDs();
                    ob = (ThreadMessageIDs)DeserializeFromXml(ob, rsp);
                    try { if (threadMessageIDsArchiveHandler != null) threadMessageIDsArchiveHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            // The archived thread message mirrors ThreadMessage with its own archive delegate.
            case MessageType.ThreadMessageArchive:
                try
                {
                    var ob = new MessageStr();
                    ob = (MessageStr)DeserializeFromXml(ob, rsp);
                    try { if (threadMessageArchiveHandler != null) threadMessageArchiveHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            // Fleet location structures are read into an AssetLocation. The current and archived
            // forms share that shape and differ only in the delegate they call.
            case MessageType.FleetLocStruct:
                try
                {
                    var ob = new AssetLocation();
                    ob = (AssetLocation)DeserializeFromXml(ob, rsp);
                    try { if (fleetLocStructHandler != null) fleetLocStructHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            // The archived location uses the same AssetLocation read as FleetLocStruct.
            case MessageType.FleetLocStructArchive:
                try
                {
                    var ob = new AssetLocation();
                    ob = (AssetLocation)DeserializeFromXml(ob, rsp);
                    try { if (fleetLocStructArchiveHandler != null) fleetLocStructArchiveHandler(ob); }
                    catch { }
                }
                catch { }
                break;
            // Triggered and rejected emergency outcomes share one delegate that takes a bool: true
            // for triggered, false for rejected. MarkPos, ImOK, FFOK, dimmer set and mark position
            // message creation follow the same pattern.
            case MessageType.EmergencyTriggered:
                try { if (emergencyResultHandler != null) emergencyResultHandler(true); }
                catch { }
                break;
            case MessageType.EmergencyRejected:
                try { if (emergencyResultHandler != null) emergencyResultHandler(false); }
                catch { }
                break;
            case MessageType.MarkPosTriggered:
                try
                {
                    // The mark position details are read in their own try. If reading fails, or if
                    // markPosTriggeredHandler throws, the triggered flag is still raised afterwards.
                    try
                    {
                        var r = new MarkPosLocation();
                        r = (MarkPosLocation)DeserializeFromXml(r, rsp);
                        if (markPosTriggeredHandler != null) markPosTriggeredHandler(r);
                    }
                    catch{}
                    // This call comes after the details handler, so when reading succeeds,
                    // markPosTriggeredHandler has already run by the time true arrives. An
                    // exception from this call falls to the outer catch.
                    if (markPosResultHandler != null) markPosResultHandler(true);
                }
                catch { }
                break;
            // When the request is rejected, no position details are read, and only false goes to
            // markPosResultHandler.
            case MessageType.MarkPosRejected:
                try { if (markPosResultHandler != null) markPosResultHandler(false); }
                catch { }
                break;
            // ImOK has no payload in either outcome. Only the bool differs between the triggered
            // and rejected cases.
            case MessageType.ImOKTriggered:
                try { if (imOKResultHandler != null) imOKResultHandler(true); }
                catch { }
                break;
            case MessageType.ImOKRejected:
                try { if (imOKResultHandler != null) imOKResultHandler(false); } 
                catch { }
                break;
            // FFOK follows the same bool pattern as ImOK through ffOKResultHandler.
            case MessageType.FFOKTriggered:
                try { if (ffOKResultHandler != null) ffOKResultHandler(true); } 
                catch { }
                break;
            case MessageType.FFOKRejected:
                try { if (ffOKResultHandler != null) ffOKResultHandler(false); } 
                catch { }
                break;
            // The operators hash is read into its own OperatorsHash shape, and only Hash is passed
            // on.
            case MessageType.OperatorsHash:
                try
                {
                    var h = new OperatorsHash();
                    h = (OperatorsHash)DeserializeFromXml(h, rsp);
                    operatorsHashHandler(h.Hash);
                }
                catch { }
                break;
            // The full operator list is read into an Operators object and forwarded whole, with
            // the handler guarded apart from the read.
            case MessageType.OperatorsList:
                try
                {
                    var ol = new Operators();
                    ol = (Operators)DeserializeFromXml(ol, rsp);
                    try { if (operatorsListHandler != null) operatorsListHandler(ol); } 
                    catch { }
                }
                catch { }
                break;
            // The case with no operator set is split from CurrentOperator. currentOperatorHandler
            // therefore only receives an OperatorStr that was read successfully.
            case MessageType.CurrentOperatorNotSet:
                try { if (currentOperatorNotSetHandler != null) currentOperatorNotSetHandler(); }
                catch { }
                break;
            case MessageType.CurrentOperator:
                try
                {
                    var o = new OperatorStr();
                    o = (OperatorStr)DeserializeFromXml(o, rsp);
                    try { if (currentOperatorHandler != null) currentOperatorHandler(o); }
                    catch { }
                }
                catch { }
                break;
            // Setting the current operator reports success and failure through separate
            // parameterless delegates.
            case MessageType.SetCurrentOperatorOK:
                try { if (setCurrentOperatorOKHandler != null) setCurrentOperatorOKHandler(); } 
                catch { }
                break;
            case MessageType.SetCurrentOperatorFAIL:
                try { if (setCurrentOperatorFailedHandler != null) setCurrentOperatorFailedHandler(); } 
                catch { }
                break;
            // Clearing the operator uses its own pair of delegates, apart from the pair used for
            // setting.
            case MessageType.ClearCurrentOperatorOK:
                try { if (clearCurrentOperatorOKHandler != null) clearCurrentOperatorOKHandler(); } 
                catch { }
                break;
            case MessageType.ClearCurrentOperatorFAIL:
                try { if (clearCurrentOperatorFailedHandler != null) clearCurrentOperatorFailedHandler(); } 
                catch { }
                break;
            // A quick METAR lookup has the same four outcomes as the quick fleet location lookup.
            // Only OK carries a MessageID.
            case MessageType.QuickMetarLookupFAIL:
                try { if (quickMetarLookupFailedHandler != null) quickMetarLookupFailedHandler(); }
                catch { }
                break;
            case MessageType.QuickMetarLookupOK:
                try
                {
                    var r = new MessageID();
                    // As with the fleet lookup, only the MsgID of the read MessageID reaches the
                    // callback.
                    r = (MessageID)DeserializeFromXml(r, rsp);
                    try { if (quickMetarLookupOKHandler != null) quickMetarLookupOKHandler(r.MsgID); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickMetarLookupPENDING:
                try
                {
                    try { if (quickMetarLookupPendingHandler != null) quickMetarLookupPendingHandler(); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.QuickMetarLookupNODATA:
                try
                {
                    try { if (quickMetarLookupNoDataHandler != null) quickMetarLookupNoDataHandler(); } 
                    catch { }
                }
                catch { }
                break;
            // Unlike the other hash cases, this one passes the whole METARSL object rather than a
            // single Hash member. The same METARSL shape is used later for the compressed full
            // station list.
            case MessageType.MetarStationsHash:
                try
                {
                    var l = new METARSL();
                    l = (METARSL)DeserializeFromXml(l, rsp);
                    metarStationsHashHandler(l);
                }
                catch { }
                break;
            // A single METAR station is read into a MetarStation and forwarded. The list form
            // arrives through MultipleMetarStations.
            case MessageType.SingleMetarStation:
                try
                {
                    var m = new MetarStation();
                    m = (MetarStation)DeserializeFromXml(m, rsp);
                    singleMetarStationHandler(m);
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
                    // Only the Count reaches metarStationsCountHandler. Any failure up to and
                    // including this call goes to the catch below, which answers Fail.
                    metarStationsCountHandler(c.Count);
                }
                catch 
                { 
                    // This case, unlike most, answers a payload it cannot read or a handler that
                    // throws with Fail instead of staying silent. That includes the case where
                    // metarStationsCountHandler is not attached, because the call has no null check.
                    return EncodeStringMessage(MessageType.Fail, ""); 
                }
                break;
            // This plain checklist is read straight from XML. FlightCheckListComp delivers the
            // same FlightCheckListSync shape after it is expanded.
            case MessageType.FlightCheckList:
                try
                {
                    var c = new FlightCheckListSync();
                    c = (FlightCheckListSync)DeserializeFromXml(c, rsp);
                    flightCheckListHandler(c);
                }
                catch { }
                break;
            case MessageType.FlightCheckListComp:
                try
                {
                    var c = new FlightCheckListSync();
                    // The Comp variant carries gzip-compressed XML in Base64, so it must be
                    // expanded before parsing. Once expanded it goes to the same flightCheckListHandler as
                    // the plain FlightCheckList.
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    c = (FlightCheckListSync)DeserializeFromXml(c, rsp);
                    flightCheckListHandler(c);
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
                    flightChecklistHashHandler(c.Hash);
                }
                catch { }
                break;
            // The extended checklist uses its own FlightCheckListSyncEx shape and its own handler,
            // and it is expanded from gzip Base64 before it is read.
            case MessageType.FlightCheckListExComp:
                try
                {
                    var c = new FlightCheckListSyncEx();
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    c = (FlightCheckListSyncEx)DeserializeFromXml(c, rsp);
                    flightCheckListExHandler(c);
                }
                catch { }
                break;
            // Each element is one SingleStripDetail, the same shape that StripRegister delivers
            // one at a time. The whole list is passed to multipleStripRegisterHandler at once.
            case MessageType.MultipleStripRegister:
                try
                {
                    var r = new List<SingleStripDetail>();
                    r = (List<SingleStripDetail>)DeserializeFromXml(r, rsp);
                    multipleStripRegisterHandler(r);
                }
                catch { }
                break;
            // Several METAR stations arrive as a List<MetarStation> and are passed on together,
            // matching the shape used by SingleMetarStation.
            case MessageType.MultipleMetarStations:
                try
                {
                    var r = new List<MetarStation>();
                    r = (List<MetarStation>)DeserializeFromXml(r, rsp);
                    multipleMetarStationsHandler(r);
                }
                catch { }
                break;
            // The results of creating a METAR message use one parameterless delegate per outcome.
            case MessageType.MetarLookupMessageCreateSUCCESS:
                try { if (metarLookupMessageCreatedHandler != null) metarLookupMessageCreatedHandler(); }
                catch { }
                break;
            case MessageType.MetarMessageCreateFAIL:
                try { if (metarMessageCreateFailedHandler != null) metarMessageCreateFailedHandler(); }
                catch { }
                break;
            case MessageType.DimmerStatus:
                try
                {
                    // The Dimmer object that was read goes to dimmerStatusHandler unchanged. Any
                    // exception on the way leads to the Fail answer below instead of silence.
                    Dimmer d = new Dimmer();
                    d = (Dimmer)DeserializeFromXml(d, rsp);
                    dimmerStatusHandler(d);
                }
                catch 
                { 
                    // As with the station count, a dimmer payload that cannot be read, or a
                    // missing or throwing dimmerStatusHandler, answers Fail.
                    return EncodeStringMessage(MessageType.Fail, ""); 
                }
                break;
            // Both dimmer set results go to setDimmerStatusResultHandler, false for FAIL and true
            // for OK. The dimmer level itself arrives only through DimmerStatus.
            case MessageType.SetDimmerStatusFAIL:
                try { if (setDimmerStatusResultHandler != null) setDimmerStatusResultHandler(false); }
                catch { }
                break;
            case MessageType.SetDimmerStatusOK:
                try { if (setDimmerStatusResultHandler != null) setDimmerStatusResultHandler(true); }
                catch { }
                break;
            // The result of creating a mark position message is a bool delegate, true for OK and
            // false for FAIL.
            case MessageType.MarkPosMessageCreateOK:
                try { if (markPosMessageCreateResultHandler != null) markPosMessageCreateResultHandler(true); }
                catch { }
                break;
            case MessageType.MarkPosMessageCreateFAIL:
                try { if (markPosMessageCreateResultHandler != null) markPosMessageCreateResultHandler(false); }
                catch { }
                break;
            // Of the registration outcomes, only tracker-not-ready has a case that calls back.
            // RegisterConnectedBTDevice itself is in the ignored list below.
            case MessageType.RegisterBTDeviceTrackerNotReady:
                try { if (trackerNotReadyForRegistrationHandler != null) trackerNotReadyForRegistrationHandler();}
                catch {}
                break;
            case MessageType.FlightChecklistsCompleted:
                try
                {
                    var c = new List<UInt32>();
                    // The completed checklists arrive as a bare List<UInt32>, and that list is
                    // passed to flightChecklistsCompletedHandler exactly as read.
                    c = (List<UInt32>)DeserializeFromXml(c, rsp);
                    flightChecklistsCompletedHandler(c);
                }
                catch { }
                break;
            // Clearing the completed checklists is confirmed with a parameterless delegate and no
            // payload.
            case MessageType.FlightChecklistsCompletedCleared:
                try { if (flightChecklistsCompletedClearedHandler != null) flightChecklistsCompletedClearedHandler(); }
                catch { }
                break;
            // Completing a single checklist reports OK and FAIL through separate delegates.
            case MessageType.CompleteSingleFlightChecklistOK:
                try { if (completeSingleFlightChecklistOKHandler != null) completeSingleFlightChecklistOKHandler(); }
                catch { }
                break;
            case MessageType.CompleteSingleFlightChecklistFAIL:
                try { if (completeSingleFlightChecklistFailedHandler != null) completeSingleFlightChecklistFailedHandler(); }
                catch { }
                break;
            // The weight and balance hashes arrive together in one WeightAndBalanceHashes object
            // and are forwarded whole.
            case MessageType.WeightAndBalanceHashes:
                try
                {
                    WeightAndBalanceHashes hse = new WeightAndBalanceHashes();
                    hse = (WeightAndBalanceHashes)DeserializeFromXml(hse, rsp);
                    weightAndBalanceHashesHandler(hse);
                }
                catch { }
                break;
            // Config, HTML and Complete all read a WeightAndBalanceTemplate. One shape therefore
            // carries all three, and only the delegate that fires tells them apart.
            case MessageType.WeightAndBalanceConfig:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    weightAndBalanceConfigHandler(wandb);
                }
                catch { }
                break;
            // The HTML variant is read exactly like the config one and reaches
            // weightAndBalanceHTMLHandler.
            case MessageType.WeightAndBalanceHTML:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    weightAndBalanceHTMLHandler(wandb);
                }
                catch { }
                break;
            case MessageType.WeightAndBalanceComplete:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    // Complete and CompleteEx are read the same way and both reach weightAndBalanceCompleteHandler, so
                    // the callback cannot tell them apart.
                    weightAndBalanceCompleteHandler(wandb);
                }
                catch { }
                break;
            case MessageType.WeightAndBalanceCompleteEx:
                try
                {
                    WeightAndBalanceTemplate wandb = new WeightAndBalanceTemplate();
                    wandb = (WeightAndBalanceTemplate)DeserializeFromXml(wandb, rsp);
                    weightAndBalanceCompleteHandler(wandb);
                }
                catch { }
                break;
            // The sync template queue result uses one parameterless delegate per outcome and reads
            // no payload.
            case MessageType.SyncTemplateQueueResultOK:
                try { if (syncTemplateQueuedHandler != null) syncTemplateQueuedHandler(); }
                catch { }
                break;
            case MessageType.SyncTemplateQueueResultFAILED:
                try { if (syncTemplateQueueFailedHandler != null) syncTemplateQueueFailedHandler(); }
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
                    inboxMessagesHandler(mssg);
                }
                catch { }
                break;
            // The archive list uses the same MessageList shape, and the same order of expanding
            // before reading, as the inbox list. Only the handler differs.
            case MessageType.AllArchiveMessages:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    MessageList mssg = new MessageList();
                    mssg = (MessageList)DeserializeFromXml(mssg, rsp);
                    archiveMessagesHandler(mssg);
                }
                catch { }
                break;
            case MessageType.ResponseBundledCommands:
                // commandBundleHandler fires before the bundle is unpacked. It is still called when
                // decompression or parsing fails afterwards.
                try { if (commandBundleHandler != null) commandBundleHandler(); }
                catch { }
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    // If cmdr.CmdResponse is null, the foreach throws and the outer catch ends the
                    // case with no entry dispatched. Otherwise entries are dispatched in bundle
                    // order. With three entries, DispatchMessage runs four times in all: once for
                    // the bundle and once for each entry.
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
                    // The expanded text is read into a Dst, and stripRegisterFullHandler receives
                    // it only if both steps succeed.
                    rtState = (Dst)DeserializeFromXml(rtState, rsp);
                    try { if (stripRegisterFullHandler != null) stripRegisterFullHandler(rtState); }
                    catch { }
                }
                catch (Exception) { }
                break;
            // The compressed full station list is read into the same METARSL shape as
            // MetarStationsHash but goes to metarStationsFullHandler.
            case MessageType.MetarStationsFull:
                try
                {
                    METARSL stationStates = new METARSL();
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    stationStates = (METARSL)DeserializeFromXml(stationStates, rsp);
                    try { if (metarStationsFullHandler != null) metarStationsFullHandler(stationStates); }
                    catch { }
                }
                catch { }
                break;
            // brabeVikCmdResponse and RawCmdResponse both read a brabeVikCommand. They differ only
            // in which delegate receives it.
            case MessageType.brabeVikCmdResponse:
                try
                {
                    brabeVikCommand cmdres = new brabeVikCommand();
                    cmdres = (brabeVikCommand)DeserializeFromXml(cmdres, rsp);
                    try { if (brabeVikCommandResponseHandler != null) brabeVikCommandResponseHandler(cmdres); }
                    catch { }
                }
                catch { }
                break;
            // A raw command response reuses the brabeVikCommand shape and reaches
            // rawCommandResponseHandler.
            case MessageType.RawCmdResponse:
                try
                {
                    brabeVikCommand cmdres = new brabeVikCommand();
                    cmdres = (brabeVikCommand)DeserializeFromXml(cmdres, rsp);
                    try { if (rawCommandResponseHandler != null) rawCommandResponseHandler(cmdres); }
                    catch { }
                }
                catch { }
                break;
            // The alert subscriber list is compressed, so it is expanded into rsp before it is
            // read as an AlertSubscribersList.
            case MessageType.AlertSubscribers:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    AlertSubscribersList rout = new AlertSubscribersList();
                    rout = (AlertSubscribersList)DeserializeFromXml(rout, rsp);
                    try { if (alertSubscribersHandler != null) alertSubscribersHandler(rout); }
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
                    alertSubscribersHashHandler(rt.Hash);
                }
                catch { }
                break;
            // The V2 preprogrammed list is compressed and read into an ExpandedPreProgrammedList,
            // unlike the plain List<string> that PreprogrammedMessages uses.
            case MessageType.PreProgrammedMsgsV2:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    ExpandedPreProgrammedList lst = new ExpandedPreProgrammedList();
                    lst = (ExpandedPreProgrammedList)DeserializeFromXml(lst, rsp);
                    try { if (expandedPreProgrammedListHandler != null) expandedPreProgrammedListHandler(lst); }
                    catch { }
                }
                catch { }
                break;
            case MessageType.ManualFFChageResponse:
                try
                {
                    FFStateChangeResponse s = new FFStateChangeResponse();
                    s = (FFStateChangeResponse)DeserializeFromXml(s, rsp);
                    // Immediate and delayed FF change responses both reach manualFFChangeResponseHandler with
                    // only the Result, so a delay cannot be seen by the callback.
                    if (manualFFChangeResponseHandler != null) manualFFChangeResponseHandler(s.Result);
                }
                catch { }
                break;
            // A delayed response is read exactly the same way as the immediate one, with the same
            // FFStateChangeResponse shape and the same handler.
            case MessageType.ManualFFChangeResponseDelayed:
                try
                {
                    FFStateChangeResponse s = new FFStateChangeResponse();
                    s = (FFStateChangeResponse)DeserializeFromXml(s, rsp);
                    if (manualFFChangeResponseHandler != null) manualFFChangeResponseHandler(s.Result);
                }
                catch { }
                break;
            // The wireless beacon list is compressed and is expanded before it is read as a
            // WirelessBeaconsList.
            case MessageType.WirelessBeacons:
                try
                {
                    rsp = GzipBase64Codec.DecompressFromBase64(rsp);
                    WirelessBeaconsList list = new WirelessBeaconsList();
                    list = (WirelessBeaconsList)DeserializeFromXml(list, rsp);
                    try { if (wirelessBeaconsHandler != null) wirelessBeaconsHandler(list); }
                    catch { }
                }
                catch { }
                break;
            // The beacon hash is read the same way as the alert subscriber hash, and only Hash
            // goes on.
            case MessageType.WirelessBeaconsHash:
                try
                {
                    var rt = new FleetAssetHash();
                    rt = (FleetAssetHash)DeserializeFromXml(rt, rsp);
                    wirelessBeaconsHashHandler(rt.Hash);
                }
                catch { }
                break;
            // The SatCall that was read is passed whole to satVoiceCallResponseHandler. The voice
            // call, hangup and clear requests appear in the ignored list below.
            case MessageType.SatVoiceCallResponse:
                try
                {
                    SatCall c = new SatCall();
                    c = (SatCall)DeserializeFromXml(c, rsp);
                    satVoiceCallResponseHandler(c);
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
                // All the labels above share this one break. Adding a type to this list silences
                // it. Removing one sends it to default, where it is answered with Fail.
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
