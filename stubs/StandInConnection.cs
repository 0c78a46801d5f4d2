// Stand-in: the native connection control, which on a real machine talks to the alert server.
// Here it keeps what it is given and hands fake alerts to the alert windows that joined it.
namespace MiteVo.Stubs
{
	using System.Collections.Generic;

	public sealed class StandInConnection : IConnectionControl
	{
		private readonly StandInListOfLists listOfLists = new StandInListOfLists();
		private readonly List<string> executionMessages = new List<string>();

		public List<StandInAlertWindow> AlertWindows { get; } = new List<StandInAlertWindow>();

		public IReadOnlyList<string> ExecutionMessages => this.executionMessages;

		public int CustomIcon { get; private set; }

		public void Reset()
		{
			this.executionMessages.Clear();
			this.CustomIcon = 0;
		}

		/// <summary>Every alert window raises OnNewAlert with one new alert.</summary>
		public void SendFakeAlert()
		{
			var alert = new StandInAlert("FAKE");
			foreach (var window in this.AlertWindows)
			{
				window.ShowNewAlert(alert);
			}
		}

		public ListOfLists GetListOfLists() => this.listOfLists;

		public void DeleteAllLists() => this.listOfLists.Lists.Clear();

		public void RecordExecutionMessage(string RemoteUserName, string Action, string Direction, string Source, uint Shares)
		{
			this.executionMessages.Add($"{RemoteUserName} {Action} {Direction} {Shares} from {Source}");
		}

		public void SetCustomIcon(int IconHandle) => this.CustomIcon = IconHandle;
	}
}
