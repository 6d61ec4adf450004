/*
 * Binds the generic notifier observable to a notifier's PropertyChanging event.
 */
using System.ComponentModel;

namespace ZALSAREL;

public class PropertyChangingObservable(Notifier notifier) : NotifierObservable<PropertyChangingEventHandler, PropertyChangingEventArgs>(notifier);
