namespace Hwp.XControl
{
	public partial class ItemData
	{
		public ItemData()
		{
		}

		public ItemData(object caption, object image, int arg3)
		{
		}
	}
}
