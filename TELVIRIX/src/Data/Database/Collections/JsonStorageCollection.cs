/*
 * Keeps named JSON payloads as JsonStorage records in LiteDB, keyed by name, using the same add,
 * update, add-or-update and remove flow with ReturnCode results as the game collection.
 */
using System;
using TELVIRIX.Common;
using TELVIRIX.Data.Database.Interfaces;
using TELVIRIX.Data.Database.Models;
using TELVIRIX.Extensions;
using LiteDB;

namespace TELVIRIX.Data.Database.Collections;

internal class JsonStorageCollection : ICollection<JsonStorage, string>
{
    public LiteDatabase Connection { get; }

    public JsonStorageCollection(LiteDatabase connection)
    {
        Connection = connection;
    }

    public IntPtr Get(out JsonStorage storage, string jsonStorageName)
    {
        // FindById looks up the document id, and any missing name, not only the master JSON, gives
        // DB_MISSING_MASTER_JSON.
        storage = Connection.GetCollection<JsonStorage>().FindById(jsonStorageName);

        return storage == null ? (IntPtr)ReturnCode.DB_MISSING_MASTER_JSON : (IntPtr)ReturnCode.OK;
    }

    public IntPtr Add(JsonStorage item)
    {
        ILiteCollection<JsonStorage> collection = Connection.GetCollection<JsonStorage>();

        try
        {
            collection.Insert(item);
            // Runs after the insert, so a failure here returns DB_OPERATION_EXCEPTION even though
            // the record was stored.
            collection.EnsureIndex(x => x.Name);
        }
        catch (LiteException e)
        {
            Logger.Error("Unable to add JsonStorage record");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.DB_OPERATION_EXCEPTION;
        }


        return (IntPtr)ReturnCode.OK;
    }

    public IntPtr Update(JsonStorage item)
    {
        ILiteCollection<JsonStorage> collection = Connection.GetCollection<JsonStorage>();

        try
        {
            if (collection.Update(item))
            {
                return (IntPtr)ReturnCode.OK;
            }

            Logger.Warning("Unable to update JsonStorage record");
            // A missing record gives DB_ENTRY_NOT_FOUND; AddOrUpdate answers it with an insert if
            // IsError flags that code.
            return (IntPtr)ReturnCode.DB_ENTRY_NOT_FOUND;

        }
        catch (LiteException e)
        {
            Logger.Error("Unable to update JsonStorage record");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.DB_OPERATION_EXCEPTION;

        }
    }

    public IntPtr AddOrUpdate(JsonStorage item)
    {
        IntPtr output = Update(item);

        return output.IsError() ? Add(item) : output;
    }

    public IntPtr Remove(JsonStorage item)
    {
        // Passes Name as the document id, the same key that Get looks up.
        return Remove(item.Name);
    }

    public IntPtr Remove(string jsonStorageName)
    {
        ILiteCollection<JsonStorage> collection = Connection.GetCollection<JsonStorage>();

        try
        {
            if (collection.Delete(jsonStorageName))
            {
                return (IntPtr)ReturnCode.OK;
            }

            Logger.Error($"Unable to remove JsonStorage record - '{jsonStorageName}' does not exists");
            return (IntPtr)ReturnCode.DB_ENTRY_NOT_FOUND;
        }
        catch (LiteException e)
        {
            Logger.Error("Unable to remove JsonStorage record");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.DB_OPERATION_EXCEPTION;
        }
    }
}
