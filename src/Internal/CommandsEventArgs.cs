/*
 * Event data for toolbar commands, delivered through CommandEventHandler. nNotify says which
 * request this is: a click, a selector layout query or an item count query, and both constructors
 * set it to Click. The public fields hold the ids, positions, source, size, UI object and a
 * continue flag, and handlers can write to them.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Arguments to CommandInvoke routine
	/// </summary>
	public enum CommandEventNotify
	{
		Click,
		GetSelectorLayout,
		GetItemsCount
	}


   public delegate void CommandEventHandler( object sender, CommandsEventArgs e );


	public sealed class CommandsEventArgs : EventArgs
	{
		public CommandsEventArgs(int commandId, int subCommandId)
		{
			nNotify = CommandEventNotify.Click;
			nID = commandId;
			nID2 = subCommandId;
			// -1 marks both positions as not supplied, since this constructor takes only ids.
			nPos = nPos2 = -1;
			control = null;
		}

		public CommandsEventArgs(object source, int commandPosition, int commandId, int subCommandPosition, int subCommandId)
		{
			nNotify = CommandEventNotify.Click;
			nID = commandId;
			nID2 = subCommandId;
			nPos =  commandPosition;
			nPos2 = subCommandPosition;
			control = source;
		}

        public const int ClickCommandId = -1;

		public CommandEventNotify nNotify;
		public int nPos;
		public int nID;
		public int nPos2;
		public int nID2;
		public object control;
		public Size size;
		public IUIObject uiObject;
		public bool bContinue;
	}
}
