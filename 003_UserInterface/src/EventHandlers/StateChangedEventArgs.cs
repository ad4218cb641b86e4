/*
 * Event data reporting a state change, whether it succeeded and a message, all set once in the
 * constructor and exposed read-only.
 */
using System;

namespace UserInterface.EventHandlers
{
	public class StateChangedEventArgs : EventArgs
	{
		public enum States
		{
			/// <summary>
			/// First member, so a default States value reads as Undefined.
			/// </summary>
			Undefined,
			ObjectSaved,
			ObjectDeleted,
		}

		private States _state;
		private Boolean _success;
		private String _message;

		#region #### PUBLIC INTERFACE ##########################################

		public States State
		{
			get { return _state; }
		}

		public Boolean Success
		{
			get { return _success; }
		}

		public String Message
		{
			get { return _message; }
		}

		public StateChangedEventArgs(States state, Boolean success, String message)
		{
			_state = state;
			_success = success;
			_message = message;
		}

		#endregion
	}
}
