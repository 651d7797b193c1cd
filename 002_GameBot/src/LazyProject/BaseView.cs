/*
 * View base that leaves init and registration empty and dispatches each received event by
 * reflection to a public method on the runtime type.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace LazyProject
{
	public abstract class BaseView : BaseMgr
	{
		protected override void OnInit(BaseMgr IVal_MgrInitData)
		{
		}

		protected override void REG_EVENT(BaseMgr IVal_MgrInitData)
		{
		}

		protected override void OnReceive(ushort IVal_UShortRecvEventID, params object[] IVal_OVRecvObjects)
		{
			// For event ID 12 this looks up Event_12, and the argument array must match that
			// method's parameters.
			MethodInfo method = base.GetType().GetMethod("Event_" + IVal_UShortRecvEventID);
			method.Invoke(this, IVal_OVRecvObjects);
		}
	}
}
