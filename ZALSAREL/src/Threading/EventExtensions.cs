/*
 * Opens or creates a named event, optionally with an access list built from (SID, rights,
 * allow/deny) tuples. An existing event keeps its own list, so its explicit rules are compared
 * both ways with the requested set, and any difference disposes the handle and throws.
 */
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace ZALSAREL.Threading;

public static class EventExtensions
{
	public static EventWaitHandle Create( string name, bool initialState = default, EventResetMode resetMode = EventResetMode.ManualReset, IEnumerable<(SecurityIdentifier,EventWaitHandleRights,AccessControlType)>? accessRules = default)
	{
		EventWaitHandle ewh;
		bool createdNew;
		if (accessRules != default)
		{
			EventWaitHandleSecurity newSec = new ();
			foreach (var (sid, rights, type) in accessRules)
			{
				newSec.AddAccessRule(new EventWaitHandleAccessRule(sid, rights, type));
			}
			// The security passed here applies only when the event is newly created, and an
			// existing event is opened as is.
			ewh = EventWaitHandleAcl.Create(initialState, resetMode, name, out createdNew, newSec);
		}
		else
		{
			ewh = new EventWaitHandle(initialState, resetMode, name, out createdNew);
		}
		if (accessRules != default)
		{
			if (!createdNew)
			{
				EventWaitHandleSecurity sec = ewh.GetAccessControl();
				// Takes explicit rules only, with identities as SIDs so they compare directly with
				// the requested SIDs.
				var rules = sec.GetAccessRules(true, false, typeof(SecurityIdentifier));
				foreach (var (sid, rights, type) in accessRules)
				{
					bool found = false;
					foreach (AuthorizationRule rule in rules)
					{
						// A match needs identity, rights and allow/deny type all equal, and rights
						// that merely overlap do not count.
						if (rule is EventWaitHandleAccessRule ewhRule &&
							ewhRule.IdentityReference.Equals(sid) &&
							ewhRule.EventWaitHandleRights == rights &&
							ewhRule.AccessControlType == type)
						{
							found = true;
							break;
						}
					}
					if (!found)
					{
						ewh.Dispose();
						throw new ArgumentException($"Access rule not found in event: sid={sid.Value}, rights={rights}", nameof(accessRules));
					}
				}
				// In the reverse pass, any explicit rule not in the requested set is rejected,
				// including a rule of another type.
				foreach (AuthorizationRule rule in rules)
				{
					bool expected = false;
					if (rule is EventWaitHandleAccessRule ewhRule)
					{
						foreach (var (sid, rights, type) in accessRules)
						{
							if (ewhRule.IdentityReference.Equals(sid) &&
								ewhRule.EventWaitHandleRights == rights &&
								ewhRule.AccessControlType == type)
							{
								expected = true;
								break;
							}
						}
					}
					if (!expected)
					{
						ewh.Dispose();
						throw new ArgumentException($"Unexpected access rule in event: identity={rule.IdentityReference.Value}", nameof(accessRules));
					}
				}
			}
		}
		return ewh;
	}

	public static EventWaitHandle CreateAdminWriteOnly( string name, bool initialState = default, EventResetMode resetMode = EventResetMode.ManualReset)
	{
		// No domain SID is passed, since the three well-known SIDs used here need none.
		SecurityIdentifier ToSid(WellKnownSidType sidType) => new SecurityIdentifier(sidType, default);

		// Everyone may modify, wait on and read the permissions of the event, while system and
		// administrators get full control.
		IEnumerable<(SecurityIdentifier,EventWaitHandleRights,AccessControlType)> accessRules =
		[
			(ToSid(WellKnownSidType.WorldSid),EventWaitHandleRights.Modify | EventWaitHandleRights.ReadPermissions | EventWaitHandleRights.Synchronize,AccessControlType.Allow),
			(ToSid(WellKnownSidType.LocalSystemSid),EventWaitHandleRights.FullControl,AccessControlType.Allow),
			(ToSid(WellKnownSidType.BuiltinAdministratorsSid),EventWaitHandleRights.FullControl,AccessControlType.Allow)
		];
		return Create(name, initialState, resetMode, accessRules);
	}

}
