/*
 * Tests of the types that callers of the library exchange: command event data and the documented
 * enum values.
 */
using DravoTec.WinForms.Internal;
using Xunit;

namespace DravoTec.WinForms.Tests
{
	public class InternalTypesTests
	{
		[Fact]
		public void CommandHandlerReceivesWhatItWasRaisedWith()
		{
			CommandsEventArgs received = null;
			object sender = null;
			// The handler records the sender and the event data so each raise can be checked.
			CommandEventHandler handler = (s, e) => { sender = s; received = e; };
			object source = new object();

			// The five-argument form carries the source control, position 3 with ID 100 and
			// position 4 with ID 200, and sets the notification to Click.
			handler(this, new CommandsEventArgs(source, 3, 100, 4, 200));
			Assert.Same(this, sender);
			Assert.Equal(CommandEventNotify.Click, received.nNotify);
			Assert.Equal(new[] { 3, 100, 4, 200 }, new[] { received.nPos, received.nID, received.nPos2, received.nID2 });
			Assert.Same(source, received.control);

			// The two-argument form sets only the IDs, so both positions read -1 and the control
			// is null.
			handler(this, new CommandsEventArgs(100, 200));
			Assert.Equal(CommandEventNotify.Click, received.nNotify);
			Assert.Equal(new[] { -1, 100, -1, 200 }, new[] { received.nPos, received.nID, received.nPos2, received.nID2 });
			Assert.Null(received.control);
		}

		[Fact]
		public void DocumentedEnumValues()
		{
			// These asserts pin the numeric values of the listed members, so renumbering or
			// reordering them fails here.
			Assert.Equal(28, (int) ElementColor.NumElements);
			Assert.Equal(983040, (int) RepaintFlags.CommandsAll);
			Assert.Equal(67112960, (int) RepaintFlags.RecalcLayoutFull);
			Assert.Equal(1048608, (int) RepaintFlags.InvalidateAll);
			Assert.Equal(65536, (int) PaintBar.PlotArea);
			Assert.Equal(11, (int) SmoothFlags.Default);
		}
	}
}
