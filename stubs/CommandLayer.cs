// Stand-in for the framework's command layer (Hnc.Controls, Hnc.Controls.Manager, Hnc.Frame): the
// command table built through the registered ICommandFactory, and the managers that find the class
// named <Command>Actor / <Command>Updater in the program's assembly and run it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Frame;

namespace Hnc.Controls
{
	public partial class Command
	{
		private bool isEnabled = true;

		public Command(string commandName)
		{
			this.Name = commandName;
		}

		public string Name { get; private set; }

		public string Caption { get; set; }

		public string SmallImage { get; set; }

		public int UpdateFlag { get; set; }

		public bool IsCustom { get; set; }

		public virtual bool IsEnabled
		{
			get { return this.isEnabled; }
			set { this.isEnabled = value; }
		}

		public virtual string GetSubCaption()
		{
			return "";
		}

		public virtual string GetSubDesc()
		{
			return "";
		}
	}

	public partial interface ICommandFactory
	{
		Command Create(string commandName);
	}

	public partial interface IActor
	{
		bool Run(RunEventArgs args);
	}

	public partial interface IUpdater
	{
		void Update(Widget widget, int flag);
	}

	public partial class RunEventArgs
	{
		public RunEventArgs(Engine engine, Command command)
			: this(engine, command, null, CommandType.GENERAL)
		{
		}

		public RunEventArgs(Engine engine, Command command, CommandType commandType)
			: this(engine, command, null, commandType)
		{
		}

		public RunEventArgs(Engine engine, Command command, Dictionary<string, string> argDic, CommandType commandType)
		{
			this.Engine = engine;
			this.Command = command;
			this.ArgDic = argDic;
			this.CommandType = commandType;
			this.AddedDatas = new List<object>();
		}

		public Engine Engine { get; private set; }

		public Command Command { get; private set; }

		public Dictionary<string, string> ArgDic { get; private set; }

		public CommandType CommandType { get; set; }

		public Widget Sender { get; set; }

		public List<object> AddedDatas { get; private set; }

		public object PreviewDatas { get; set; }
	}

	/// <summary>
	/// Finds a class of the given name that implements T in the assembly of the concrete factory
	/// (the program's assembly for the program's own factories) and creates it.
	/// </summary>
	public abstract class NamedTypeFactory<T> where T : class
	{
		private ILookup<string, Type> types;

		protected T CreateByName(string typeName)
		{
			if (string.IsNullOrEmpty(typeName))
				return null;
			if (this.types == null)
			{
				Type[] candidates;
				try
				{
					candidates = this.GetType().Assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					// Types that cannot load here (their bases live in assemblies that are missing)
					// are skipped; the others can still be created.
					candidates = e.Types.Where(type => type != null).ToArray();
				}
				this.types = candidates.ToLookup(type => type.Name);
			}
			foreach (Type type in this.types[typeName])
			{
				if (!type.IsAbstract && typeof(T).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
					return (T)Activator.CreateInstance(type);
			}
			return null;
		}
	}

	public partial class Engine
	{
		public Engine()
		{
			this.ActorManager = new Hnc.Controls.Manager.ActorManager(this);
			this.UpdaterManager = new Hnc.Controls.Manager.UpdaterManager(this);
			this.PathManager = new Hnc.Controls.Manager.PathManager();
			this.StringManager = new Hnc.Controls.Manager.StringManager();
			this.ImageManager = new Hnc.Controls.Manager.ImageManager();
			this.DlgManager = new Hnc.Controls.Manager.DlgManager();
			this.LogManager = new Hnc.Controls.Manager.LogManager();
			this.SmartTagManager = new Hnc.Controls.Manager.SmartTagManager();
			this.SkinManager = new Hnc.Controls.Manager.SkinManager();
		}

		/// <summary>
		/// Where the actor manager looks a command up by name: the frame engine's command table.
		/// </summary>
		public Func<string, Command> CommandSource { get; set; }

		/// <summary>
		/// The program's command manager, when it is also the DRM manager, is asked before a
		/// command runs or its controls are enabled.
		/// </summary>
		public IAppDRMManager DRMManager
		{
			get
			{
				FrameEngine frameEngine = this.FrameSite as FrameEngine;
				return frameEngine == null ? null : frameEngine.CommandManager.AppCommandManager as IAppDRMManager;
			}
		}
	}

	public partial class ActorFactory : NamedTypeFactory<IActor>
	{
		public virtual IActor Create(string actorName)
		{
			return this.CreateByName(actorName);
		}
	}

	public partial class UpdaterFactory : NamedTypeFactory<IUpdater>
	{
		public virtual IUpdater Create(string updaterName)
		{
			return this.CreateByName(updaterName);
		}
	}
}

namespace Hnc.Controls.Manager
{
	public partial class ActorManager
	{
		private readonly Engine engine;
		private ActorFactory factory = new ActorFactory();

		public ActorManager(Engine engine)
		{
			this.engine = engine;
		}

		public void RegisterFactory(ActorFactory actorFactory)
		{
			this.factory = actorFactory;
		}

		/// <summary>
		/// The actor of a command is the class named &lt;command name&gt;Actor.
		/// </summary>
		public IActor Create(Command command, object marker)
		{
			if (command == null)
				return null;
			return this.factory.Create(command.Name + "Actor");
		}

		/// <summary>
		/// Runs the actor of the command the arguments carry; false when there is no such actor,
		/// else what the actor answers.
		/// </summary>
		public bool Run(RunEventArgs args)
		{
			IAppDRMManager drm = this.engine.DRMManager;
			if (args == null || drm != null && !drm.CheckExecute(args.Command, this.engine.FrameSite.CurrentFrame))
				return false;
			IActor actor = this.Create(args.Command, null);
			return actor != null && actor.Run(args);
		}

		/// <summary>
		/// Runs the command bound to the widget, with the widget as sender, as a plain (default) run.
		/// </summary>
		public bool Run(Widget sender)
		{
			return this.Run(sender, Enumerable.Empty<object>());
		}

		/// <summary>
		/// The same run, carrying the added data given (an item of a context menu: the widgets the
		/// menu was opened with; a list: the index of the item clicked).
		/// </summary>
		internal bool Run(Widget sender, IEnumerable<object> addedDatas)
		{
			Command command = sender == null ? null : sender.CommandRef;
			RunEventArgs args = new RunEventArgs(this.engine, command, CommandType.Default) { Sender = sender };
			args.AddedDatas.AddRange(addedDatas);
			return this.Run(args);
		}

		public bool Run(Command command, object marker)
		{
			return this.Run(new RunEventArgs(this.engine, command));
		}

		/// <summary>
		/// Runs the command of that name from the command table.
		/// </summary>
		public bool Run(string commandName, Dictionary<string, string> argDic)
		{
			Command command = this.engine == null || this.engine.CommandSource == null ? null : this.engine.CommandSource(commandName);
			return this.Run(new RunEventArgs(this.engine, command, argDic, CommandType.GENERAL));
		}
	}

	public partial class UpdaterManager
	{
		private readonly Engine engine;
		private readonly Dictionary<Widget, Command> widgets = new Dictionary<Widget, Command>();
		private UpdaterFactory factory = new UpdaterFactory();

		public UpdaterManager(Engine engine)
		{
			this.engine = engine;
		}

		public void RegisterFactory(UpdaterFactory updaterFactory)
		{
			this.factory = updaterFactory;
		}

		/// <summary>
		/// A widget is kept in step by the updater of the command it carries when it is registered.
		/// </summary>
		public void Register(Widget widget)
		{
			if (widget != null && widget.CommandRef != null)
				this.widgets[widget] = widget.CommandRef;
		}

		public void Unregister(Widget widget)
		{
			this.widgets.Remove(widget);
		}

		/// <summary>
		/// Sends the update flags to the updater (&lt;command name&gt;Updater) of every widget held
		/// whose command the DRM manager lets be enabled; the updater itself decides from the flags
		/// whether the widget changes.
		/// </summary>
		public void Update(int updateFlags, Hnc.Controls.Views.FrameWindow.UpdatePriority updatePriority, bool immediately)
		{
			IAppDRMManager drm = this.engine.DRMManager;
			FrameWindow currentFrame = drm == null ? null : this.engine.FrameSite.CurrentFrame;
			foreach (KeyValuePair<Widget, Command> entry in this.widgets.ToList())
			{
				if (drm != null && !drm.CheckEnable(entry.Value, updateFlags, currentFrame))
					continue;
				IUpdater updater = this.factory.Create(entry.Value.Name + "Updater");
				if (updater != null)
					updater.Update(entry.Key, updateFlags);
			}
		}
	}
}

namespace Hnc.Frame
{
	public partial interface IAppCommandManager
	{
		void InitCommands();

		void InitDelayCommands();

		Command GetCommand(int actionId);
	}

	public partial class CommandManager
	{
		private readonly Dictionary<string, Command> commands = new Dictionary<string, Command>();
		private ICommandFactory factory;
		private IAppCommandManager appCommandManager;

		public IDictionary<string, Command> Commands
		{
			get { return this.commands; }
		}

		public IAppCommandManager AppCommandManager
		{
			get { return this.appCommandManager; }
		}

		public void RegisterFactory(ICommandFactory commandFactory)
		{
			this.factory = commandFactory;
		}

		/// <summary>
		/// The program's command manager fills in the table (action ids, flags) as soon as it is
		/// registered.
		/// </summary>
		public void RegisterAppCommandManager(IAppCommandManager manager)
		{
			this.appCommandManager = manager;
			if (manager != null)
			{
				manager.InitCommands();
				manager.InitDelayCommands();
			}
		}

		/// <summary>
		/// A command is created through the registered factory the first time its name is asked for.
		/// </summary>
		public Command GetCommand(string commandName)
		{
			if (string.IsNullOrEmpty(commandName))
				return null;
			Command command;
			if (!this.commands.TryGetValue(commandName, out command))
			{
				command = this.factory != null ? this.factory.Create(commandName) : new Command(commandName);
				this.commands.Add(commandName, command);
			}
			return command;
		}

		public Command GetCommand(int actionId)
		{
			return this.appCommandManager == null ? null : this.appCommandManager.GetCommand(actionId);
		}

		public void SetIsCustom(string commandName, bool isCustom)
		{
			Command command = this.GetCommand(commandName);
			if (command != null)
				command.IsCustom = isCustom;
		}
	}
}

namespace Hnc.Frame
{
	/// <summary>
	/// The frame engine is the control engine's frame site: it answers the current frame of its
	/// frame manager and the commands of its table.
	/// </summary>
	public partial class FrameEngine : IFrameSite
	{
		public FrameEngine()
		{
			this.CommandManager = new CommandManager();
			this.UxXmlLoader = new Hnc.Frame.Loader.UxXmlLoader();
			this.ControlEngine = new HwpEngineWrapper.HwpControlEngine();
			this.ControlEngine.CommandSource = this.CommandManager.GetCommand;
			this.ControlEngine.FrameSite = this;
			this.FrameManager = new FrameManager(this.ControlEngine);
			this.DataSourceManager = new DataSourceManager();
		}

		public FrameWindow CurrentFrame
		{
			get { return this.FrameManager.CurrentFrame; }
		}

		public bool UseOtherAppRecentFileList
		{
			get { return false; }
		}

		public event EventHandler SkinChanged;

		public event EventHandler UxXmlChanged;

		/// <summary>
		/// The stand-in loads no skin; it tells those who listen that the skin changed.
		/// </summary>
		public void ChangeSkin(string skinName, bool isPreview)
		{
			if (this.SkinChanged != null)
			{
				this.SkinChanged(this, EventArgs.Empty);
			}
		}

		public Command GetCommand(int actionId)
		{
			return this.CommandManager.GetCommand(actionId);
		}

		public Command GetCommand(string commandName)
		{
			return this.CommandManager.GetCommand(commandName);
		}

		public IntPtr GetSystemDialogHandle(FrameWindow frame)
		{
			return IntPtr.Zero;
		}
	}
}

namespace Hnc.Controls.Views
{
	public partial interface IWorkspaceItemFactory
	{
		WorkspaceItem Create(string id);
	}
}

namespace Hnc.Frame.Loader
{
	/// <summary>
	/// Keeps the loaders registered for ux xml node names and the workspace item factory, and builds
	/// a workspace item by id through that factory, with the controls the loaded ux lists for it.
	/// </summary>
	public partial class UxXmlLoader
	{
		private readonly Dictionary<string, object> loaders = new Dictionary<string, object>();

		// One factory and one ux for the process: the workspace manager of every frame window builds
		// its items through them.
		public static IWorkspaceItemFactory WorkspaceItemFactory { get; private set; }

		private static XElement ux;

		/// <summary>
		/// Loads the ux of that name from the Ux folder beside the program; without the file no
		/// controls are built.
		/// </summary>
		public void Load(string uxXmlName)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ux", uxXmlName + ".xml");
			ux = File.Exists(path) ? XDocument.Load(path).Root : null;
		}

		public void Register(NodeType nodeType, string nodeName, object loader)
		{
			this.loaders[nodeType + ":" + nodeName] = loader;
		}

		public object GetLoader(NodeType nodeType, string nodeName)
		{
			object loader;
			return this.loaders.TryGetValue(nodeType + ":" + nodeName, out loader) ? loader : null;
		}

		public void RegisterWorkspaceItemFactory(IWorkspaceItemFactory factory)
		{
			WorkspaceItemFactory = factory;
		}

		public static WorkspaceItem CreateWorkspaceItem(string id)
		{
			WorkspaceItem item = WorkspaceItemFactory == null ? null : WorkspaceItemFactory.Create(id);
			if (item != null)
			{
				BuildListed("WorkspaceItem", id, item.Engine, null, item.UxChildren);
			}
			return item;
		}

		/// <summary>
		/// Makes the view the ux lists under its type name with that id (a context menu, the launcher),
		/// with its listed controls; null when the ux does not list it.
		/// </summary>
		public static T CreateView<T>(string id, Engine engine) where T : View, new()
		{
			XElement node = Listed(typeof(T).Name, id);
			if (node == null)
			{
				return null;
			}
			T view = new T();
			view.Engine = engine;
			view.Id = id;
			Build(node, engine, view, view.UxChildren);
			return view;
		}

		/// <summary>
		/// Builds the controls the loaded ux lists under its element of that name and id (a task pane,
		/// or a dialog's or launcher panel's ux path) into children; nothing when it is not listed.
		/// </summary>
		internal static void BuildListed(string elementName, string id, Engine engine, Widget parent, List<Widget> children)
		{
			XElement node = Listed(elementName, id);
			if (node != null)
			{
				Build(node, engine, parent, children);
			}
		}

		/// <summary>
		/// Builds the controls the loaded ux lists under its element of that name (the menu bar, the
		/// status bar) into the frame window's view.
		/// </summary>
		internal static void Build(string elementName, Engine engine, Widget view)
		{
			XElement bar = ux == null ? null : ux.Element(elementName);
			if (bar != null)
			{
				Build(bar, engine, view, view.UxChildren);
			}
		}

		/// <summary>
		/// The element of that name and id in the loaded ux; null without one.
		/// </summary>
		private static XElement Listed(string elementName, string id)
		{
			return ux == null ? null : ux.Elements(elementName).FirstOrDefault(e => (string)e.Attribute("Id") == id);
		}

		/// <summary>
		/// Makes each control listed under the node by its type name (given the engine when its type
		/// takes one), sets its id, engine and parent, binds it to the command it lists (which
		/// registers it for updates), builds its own listed controls into it and keeps it in children.
		/// </summary>
		private static void Build(XElement node, Engine engine, Widget parent, List<Widget> children)
		{
			foreach (XElement element in node.Elements())
			{
				Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(element.Name.LocalName)).First(t => t != null);
				ConstructorInfo withEngine = type.GetConstructor(new[] { typeof(Engine) });
				Widget widget = (Widget)(withEngine != null ? withEngine.Invoke(new object[] { engine }) : Activator.CreateInstance(type));
				widget.Id = (string)element.Attribute("Id");
				widget.Engine = engine;
				widget.Parent = parent;
				string command = (string)element.Attribute("Command");
				if (command != null)
				{
					widget.CommandRef = engine.FrameSite.GetCommand(command);
				}
				Build(element, engine, widget, widget.UxChildren);
				children.Add(widget);
				FrameManager.AddEventHandlers(widget);
			}
		}
	}
}
