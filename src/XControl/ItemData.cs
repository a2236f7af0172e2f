namespace Hwp.XControl
{
	/// <summary>
	/// One item of a list control: the caption and image it shows, and an integer value of its own.
	/// </summary>
	public class ItemData
	{
		public ItemData(object caption, object image, int value)
		{
			this.Caption = caption;
			this.Image = image;
			this.Value = value;
		}

		public object Caption { get; private set; }

		public object Image { get; private set; }

		public int Value { get; private set; }
	}
}
