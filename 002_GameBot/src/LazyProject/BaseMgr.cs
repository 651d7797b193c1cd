/*
 * Abstract manager base: Init wires a peer manager and then calls the subclass hooks, registration
 * first and then initialization, while Receive hands an event ID and its arguments to the subclass
 * handler.
 */
using System.Runtime.CompilerServices;

namespace LazyProject
{
	public abstract class BaseMgr
	{
		protected BaseMgr _IV_M_OV_SELF_INIT_REF_;

		public void Init(BaseMgr IVal_MgrInitRef)
		{
			// Writes this manager into the argument's field, not this one's, so the passed manager
			// ends up holding the back-reference.
			IVal_MgrInitRef._IV_M_OV_SELF_INIT_REF_ = this;
			this.REG_EVENT(IVal_MgrInitRef);
			this.OnInit(IVal_MgrInitRef);
		}

		public void Receive(ushort IVal_UShortRecvEventID, params object[] IVal_OVRecvObjects)
		{
			this.OnReceive(IVal_UShortRecvEventID, IVal_OVRecvObjects);
		}

		protected abstract void OnInit(BaseMgr IVal_MgrInitData);

		protected abstract void REG_EVENT(BaseMgr IVal_MgrInitData);

		protected abstract void OnReceive(ushort IVal_UShortRecvEventID, params object[] IVal_OVRecvObjects);
	}
}
