/*
 * Stores Game records in LiteDB and reports each outcome as a ReturnCode cast to IntPtr, catching
 * LiteException on writes. Reads find games by TitleId, and the detection helpers build on Get, so
 * a missing game, missing detection data or an empty executable path each give their own code.
 * AddOrUpdate tries Update first and falls back to Add.
 */
using System;
using System.Collections.Generic;
using TELVIRIX.Common;
using TELVIRIX.Data.Database.Interfaces;
using TELVIRIX.Data.Database.Models;
using TELVIRIX.Extensions;
using LiteDB;

namespace TELVIRIX.Data.Database.Collections;

internal class GamesCollection : ICollection<Game, int>
{
    public LiteDatabase Connection { get; }

    public GamesCollection(LiteDatabase connection)
    {
        Connection = connection;
    }

    public IntPtr Get(out Game game, int id)
    {
        // Queries on the TitleId field rather than the document id and returns the first match or
        // null.
        game = Connection.GetCollection<Game>().FindOne(s => s.TitleId == id);

        return game == null ? (IntPtr)ReturnCode.DB_GAME_NOT_FOUND : (IntPtr)ReturnCode.OK;
    }

    public IEnumerable<Game> GetAll()
    {
        return Connection.GetCollection<Game>().FindAll();
    }

    public IEnumerable<Game> GetAllDetected()
    {
        return Connection.GetCollection<Game>().Find(s => s.Detected);
    }

    public IntPtr Add(Game item)
    {
        ILiteCollection<Game> collection = Connection.GetCollection<Game>();

        try
        {
            collection.Insert(item);
            // Runs after the insert, so a failure here returns DB_OPERATION_EXCEPTION even though
            // the record was already stored.
            collection.EnsureIndex(x => x.TitleId);
        }
        catch (LiteException e)
        {
            Logger.Error("Unable to add Game record");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.DB_OPERATION_EXCEPTION;
        }
        Logger.Verbose($"Game record Added - ({item.TitleId}) {item.TitleName}");

        return (IntPtr)ReturnCode.OK;
    }

    public IntPtr Update(Game item)
    {
        ILiteCollection<Game> collection = Connection.GetCollection<Game>();

        try
        {
            // Update matches on the document id and returns false when no document has it, which
            // gives DB_GAME_NOT_FOUND.
            if (collection.Update(item))
            {
                Logger.Verbose($"Game record Updated - ({item.TitleId}) {item.TitleName}");

                return (IntPtr)ReturnCode.OK;
            }

            Logger.Warning("Unable to update Game record - record not found");
            return (IntPtr)ReturnCode.DB_GAME_NOT_FOUND;

        }
        catch (LiteException e)
        {
            Logger.Error("Unable to update Game record");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.DB_OPERATION_EXCEPTION;

        }
    }

    public IntPtr AddOrUpdate(Game item)
    {
        IntPtr output = Update(item);

        // Add runs only when IsError flags the code from Update; otherwise Update's code is
        // returned unchanged.
        return output.IsError() ? Add(item) : output;
    }

    public IntPtr Remove(Game item)
    {
        // Passes TitleId as the document id, so the record is removed only if that is the id it
        // was stored under.
        return Remove(item.TitleId);
    }

    public IntPtr Remove(int id)
    {
        ILiteCollection<Game> collection = Connection.GetCollection<Game>();

        try
        {
            if (collection.Delete(id))
            {
                return (IntPtr)ReturnCode.OK;
            }

            Logger.Error($"Unable to remove Game record - '{id}' does not exists");
            return (IntPtr)ReturnCode.DB_GAME_NOT_FOUND;
        }
        catch (LiteException e)
        {
            Logger.Error("Unable to remove Game record");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.DB_OPERATION_EXCEPTION;
        }
    }

    public IntPtr GetAllTelvirixGameDetectionActions(out List<TelvirixGameDetection> detectionActions, int titleId)
    {
        detectionActions = null;

        IntPtr result = Get(out Game game, titleId);
        if (result.IsError())
        {
            return result;
        }

        detectionActions = game.TelvirixGameDetectionActions;

        // An empty list is still passed out through detectionActions even though the method then
        // reports DB_MISSING_AGSGAMEDETECTION_RECORD.
        if (detectionActions?.Count > 0)
        {
            return (IntPtr)ReturnCode.OK;
        }

        Logger.Error($"No Telvirix Game Detection Actions found for {titleId} in database");
        return (IntPtr)ReturnCode.DB_MISSING_AGSGAMEDETECTION_RECORD;
    }

    public IntPtr GetTelvirixGameDetectionStatus(out TelvirixGameDetectionStatus status, int titleId)
    {
        status = null;

        IntPtr result = Get(out Game game, titleId);
        if (result.IsError())
        {
            return result;
        }

        status = game.TelvirixGameDetectionStatus;

        if (status != null)
        {
            return (IntPtr)ReturnCode.OK;
        }

        Logger.Error($"Missing TELVIRIXGameDetection record for {titleId} in database");
        return (IntPtr)ReturnCode.DB_MISSING_AGSGAMEDETECTION_RECORD;
    }

    public IntPtr GetExecutableLocation(out string location, int titleId)
    {
        location = null;

        IntPtr result = GetTelvirixGameDetectionStatus(out TelvirixGameDetectionStatus status, titleId);
        // Passes on the status lookup's code unchanged, e.g. DB_GAME_NOT_FOUND for an unknown
        // title, with location left null.
        if (result.IsError() || status == null)
        {
            return result;
        }

        location = status.ExecutableLocation;

        // A whitespace path is still passed out in location together with
        // DB_EMPTY_EXECUTABLE_LOCATION.
        if (string.IsNullOrWhiteSpace(location))
        {
            Logger.Error($"Empty executable location for {titleId} in database");
            return (IntPtr)ReturnCode.DB_EMPTY_EXECUTABLE_LOCATION;
        }

        Logger.Verbose("Game executable - " + location);

        return (IntPtr)ReturnCode.OK;
    }
}
