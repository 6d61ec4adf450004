/*
 * Common contract for LiteDB-backed collections; every operation returns a ReturnCode as IntPtr,
 * and TKey is contravariant.
 */
using System;
using LiteDB;

namespace TELVIRIX.Data.Database.Interfaces;

internal interface ICollection<TModel, in TKey> where TModel : class
{
    LiteDatabase Connection { get; }
    
    IntPtr Get(out TModel model, TKey id);
    IntPtr Add(TModel item);
    IntPtr Update(TModel item);
    IntPtr AddOrUpdate(TModel item);
    IntPtr Remove(TKey id);
}
