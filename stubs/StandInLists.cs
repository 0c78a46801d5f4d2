// Stand-in: the native list-of-lists and symbol list controls. A symbol list keeps its symbols,
// its work list and the server's copy of the list, which SendWorkList replaces by the work list.
namespace MiteVo.Stubs
{
	using System.Collections.Generic;

	public sealed class StandInListOfLists : StandInControl<IListOfListsEvents>, ListOfLists
	{
		private int pointer;

		public List<StandInSymbolList> Lists { get; } = new List<StandInSymbolList>();

		/// <summary>A handler reaches the control through its provider, as for a native one.</summary>
		public event IListOfListsEvents_OnUpdateEventHandler OnUpdate
		{
			add => EventProviders.Create<IListOfListsEvents_Event>(this).OnUpdate += value;
			remove => EventProviders.Create<IListOfListsEvents_Event>(this).OnUpdate -= value;
		}

		public StandInSymbolList NewList(string name)
		{
			var list = new StandInSymbolList(this, name);
			this.Lists.Add(list);
			return list;
		}

		public void RefreshData() => this.Raise(sink => sink.OnUpdate());

		public void ResetPointer() => this.pointer = 0;

		public SymbolListControl GetNextList() => this.pointer < this.Lists.Count ? this.Lists[this.pointer++] : null;
	}

	public sealed class StandInSymbolList : StandInControl<ISymbolListControlEvents>, SymbolListControl
	{
		private readonly StandInListOfLists owner;

		public StandInSymbolList(StandInListOfLists owner, string name)
		{
			this.owner = owner;
			this.Name = name;
		}

		public string Name { get; }

		public List<string> Symbols { get; } = new List<string>();

		public List<string> WorkList { get; } = new List<string>();

		public List<string> ServerList { get; private set; } = new List<string>();

		public event ISymbolListControlEvents_OnListFromServerEventHandler OnListFromServer
		{
			add => EventProviders.Create<ISymbolListControlEvents_Event>(this).OnListFromServer += value;
			remove => EventProviders.Create<ISymbolListControlEvents_Event>(this).OnListFromServer -= value;
		}

		public void AddSymbol(string Symbol)
		{
			if (!this.Symbols.Contains(Symbol))
			{
				this.Symbols.Add(Symbol);
			}
		}

		public void DeleteSymbol(string Symbol) => this.Symbols.Remove(Symbol);

		public void DeleteAll() => this.Symbols.Clear();

		public void AddToWorkList(string Symbol) => this.WorkList.Add(Symbol);

		public void ClearWorkList() => this.WorkList.Clear();

		public void SendWorkList() => this.ServerList = new List<string>(this.WorkList);

		public void RequestFromServer() => this.Raise(sink => sink.OnListFromServer());

		public string GetServerListItem(int I) => I >= 0 && I < this.ServerList.Count ? this.ServerList[I] : null;

		public void DeleteList() => this.owner.Lists.Remove(this);
	}
}
