/*
 * A disposable tray icon with show and hide, an anchor point, and notifications for action, menu,
 * enter and exit.
 */
using System;

namespace ZALSAREL.Windowing;

public interface ISysTray : IDisposable
{
	IObservable<SysTrayNotification> Notification { get; }

	int AnchorX { get; }
	int AnchorY { get; }

	void Show();
	void Hide();
}

public enum SysTrayNotification
{
	None,
	Action,
	Menu,
	Enter,
	Exit
}
