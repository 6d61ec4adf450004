/*
 * Binds the generic notifier observable to a notifier's PropertyChanged event.
 */
using System.ComponentModel;

namespace ZALSAREL;

public class PropertyChangedObservable(Notifier notifier) : NotifierObservable<PropertyChangedEventHandler, PropertyChangedEventArgs>(notifier);
