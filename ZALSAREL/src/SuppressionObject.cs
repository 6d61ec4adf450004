namespace ZALSAREL;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// A class, so every reference, in a readonly field or in a list, sees the same lock and flag.
/// </summary>
public class SuppressionObject
{
  #region Fields

  private readonly System.Threading.Lock _lock;
  private bool _isSuppressed;

  #endregion

  #region CTor/DTor Methods
  public SuppressionObject()
  {
    _lock = new();
    _isSuppressed = false;
  }
  #endregion

  #region Properties

  public bool IsSuppressed
  {
    get
    {
      using var scope = _lock.EnterScope();
      return _isSuppressed;
    }
  }

  #endregion

  #region Methods

  /// <summary>
  /// The flag is set and cleared inside the lock, so other threads reading IsSuppressed wait until
  /// the action ends.
  /// </summary>
  public void Suppress(Action action)
  {
    using var scope = _lock.EnterScope();
    try
    {
      _isSuppressed = true;
      action();
    }
    finally
    {
      _isSuppressed = false;
    }
  }

  /// <summary>
  /// Each object is locked and flagged as suppressed until the action ends.
  /// </summary>
  public static void Suppress(IEnumerable<SuppressionObject> objects, Action action)
  {
    if (!objects.Any())
    {
      action();
      return;
    }

    // Locks are taken in sequence order; callers must use one order across calls to avoid
    // deadlock.
    objects.ForEach(x =>
    {
      x._lock.Enter();
      x._isSuppressed = true;
    });

    try
    {
      action();
    }
    finally
    {
      objects.ForEach(x =>
      {
        x._isSuppressed = false;
        x._lock.Exit();
      });
    }
  }
  #endregion
}
