// Stand-in: the stock font object a caller hands to a control's Font property.
namespace MiteVo.Stubs
{
	public sealed class StandInFont : stdole.IFontDisp
	{
		public string Name { get; set; }

		public decimal Size { get; set; }

		public bool Bold { get; set; }

		public bool Italic { get; set; }

		public bool Underline { get; set; }

		public bool Strikethrough { get; set; }

		public short Weight { get; set; }

		public short Charset { get; set; }

		public override string ToString() => this.Name + " " + this.Size + "pt" + (this.Bold ? " bold" : "");
	}
}
