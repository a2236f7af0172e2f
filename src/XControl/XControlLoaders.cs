/*
 * Declares loader classes that each only pass the frame engine they get to a shared base, which
 * holds it in a read-only Engine property; none of the eight subclasses adds members, so they
 * differ by type name alone.
 */
using Hnc.Frame;

namespace Hwp.XControl
{
	/// <summary>
	/// Loader of one of the program's own ux xml nodes, registered by the frame engine; it keeps the
	/// engine whose controls it builds.
	/// </summary>
	internal abstract class XControlLoader
	{
		protected XControlLoader(FrameEngine engine)
		{
			// Set only here; the private setter keeps the engine fixed for the loader's whole
			// lifetime, and a null engine is stored as given.
			this.Engine = engine;
		}

		public FrameEngine Engine { get; private set; }
	}

	internal sealed class XArrowSizeComboLoader : XControlLoader
	{
		public XArrowSizeComboLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	internal sealed class XButtonLoader : XControlLoader
	{
		public XButtonLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	internal sealed class XCanvasLoader : XControlLoader
	{
		public XCanvasLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	internal sealed class XGroupButtonLoader : XControlLoader
	{
		public XGroupButtonLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	internal sealed class XLineStyleComboLoader : XControlLoader
	{
		public XLineStyleComboLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	internal sealed class XPrinterListLoader : XControlLoader
	{
		public XPrinterListLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	internal sealed class XStyleListViewLoader : XControlLoader
	{
		public XStyleListViewLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}

	/// <summary>
	/// Like its siblings, adds no behaviour beyond the base.
	/// </summary>
	internal sealed class XTreeViewLoader : XControlLoader
	{
		public XTreeViewLoader(FrameEngine engine)
			: base(engine)
		{
		}
	}
}
