// Stands in for the command bars of office.dll (Microsoft.Office.Core): the toolbars and menus of an Office host window,
// with buttons that raise Click when used (Execute) and popup menus holding more controls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
	#region Enums and delegates

	/// <summary>
	/// Where a command bar is docked.
	/// </summary>
	public enum MsoBarPosition
	{
		msoBarTop = 1
	}

	/// <summary>
	/// The kinds of command bar controls.
	/// </summary>
	public enum MsoControlType
	{
		msoControlButton,
		msoControlPopup
	}

	/// <summary>
	/// How a button shows itself.
	/// </summary>
	public enum MsoButtonStyle
	{
		msoButtonCaption
	}

	/// <summary>
	/// Handles the click of a command bar button.
	/// </summary>
	public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

	#endregion

	#region CommandBars

	/// <summary>
	/// The command bars of a host window.
	/// </summary>
	public class CommandBars : IEnumerable
	{
		private List<CommandBar> bars = new List<CommandBar>();

		/// <summary>
		/// Gets the number of command bars.
		/// </summary>
		public int Count
		{
			get { return bars.Count; }
		}

		/// <summary>
		/// Gets a command bar by its name or its 1-based index; throws ArgumentException if there is none.
		/// </summary>
		public CommandBar this[object Index]
		{
			get
			{
				if (Index is int)
				{
					return bars[(int)Index - 1];
				}
				foreach (CommandBar bar in bars)
				{
					if (bar.Name == (string)Index)
					{
						return bar;
					}
				}
				throw new ArgumentException("No command bar named " + Index);
			}
		}

		/// <summary>
		/// Adds a command bar (Position an MsoBarPosition, default msoBarTop; MenuBar and Temporary are not modelled).
		/// </summary>
		public CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null)
		{
			CommandBar bar = new CommandBar(this, Name as string ?? "Custom " + (bars.Count + 1));
			if (Position is MsoBarPosition)
			{
				bar.Position = (MsoBarPosition)Position;
			}
			bars.Add(bar);
			return bar;
		}

		internal void Remove(CommandBar bar)
		{
			bars.Remove(bar);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<CommandBar>(bars).GetEnumerator();
		}
	}

	#endregion

	#region CommandBar

	/// <summary>
	/// A toolbar or menu bar.
	/// </summary>
	public class CommandBar
	{
		private CommandBars parent;
		private string name;
		private bool visible;
		private MsoBarPosition position = MsoBarPosition.msoBarTop;
		private int rowIndex;
		private int left;
		private int top;
		private CommandBarControls controls;

		internal CommandBar(CommandBars parent, string name)
		{
			this.parent = parent;
			this.name = name;
			this.controls = new CommandBarControls();
		}

		public string Name
		{
			get { return name; }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		public MsoBarPosition Position
		{
			get { return position; }
			set { position = value; }
		}

		public int RowIndex
		{
			get { return rowIndex; }
			set { rowIndex = value; }
		}

		public int Left
		{
			get { return left; }
			set { left = value; }
		}

		public int Top
		{
			get { return top; }
			set { top = value; }
		}

		/// <summary>
		/// Gets the controls on the bar.
		/// </summary>
		public CommandBarControls Controls
		{
			get { return controls; }
		}

		/// <summary>
		/// Removes the bar from its host window.
		/// </summary>
		public void Delete()
		{
			parent.Remove(this);
		}
	}

	#endregion

	#region Controls

	/// <summary>
	/// The controls of a command bar or popup.
	/// </summary>
	public class CommandBarControls : IEnumerable
	{
		private List<CommandBarControl> controls = new List<CommandBarControl>();

		internal CommandBarControls()
		{
		}

		/// <summary>
		/// Gets a control by its 1-based index or its caption; throws ArgumentException if there is none.
		/// </summary>
		public CommandBarControl this[object Index]
		{
			get
			{
				if (Index is int)
				{
					return controls[(int)Index - 1];
				}
				foreach (CommandBarControl control in controls)
				{
					if (control.Caption == (string)Index)
					{
						return control;
					}
				}
				throw new ArgumentException("No control with caption " + Index);
			}
		}

		/// <summary>
		/// Adds a control: a CommandBarButton for msoControlButton (the default), a CommandBarPopup for msoControlPopup,
		/// before the control with the 1-based index Before, else at the end. Id, Parameter and Temporary are not modelled.
		/// </summary>
		public CommandBarControl Add(object Type = null, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
		{
			CommandBarControl control;
			if (Type is MsoControlType && (MsoControlType)Type == MsoControlType.msoControlPopup)
			{
				control = new CommandBarPopup();
			}
			else
			{
				control = new CommandBarButton();
			}
			if (Before is int && (int)Before >= 1 && (int)Before <= controls.Count)
			{
				controls.Insert((int)Before - 1, control);
			}
			else
			{
				controls.Add(control);
			}
			return control;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<CommandBarControl>(controls).GetEnumerator();
		}
	}

	/// <summary>
	/// A control on a command bar.
	/// </summary>
	public class CommandBarControl
	{
		private string caption = "";
		private string tooltipText = "";
		private string tag = "";

		internal CommandBarControl()
		{
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value; }
		}

		public string TooltipText
		{
			get { return tooltipText; }
			set { tooltipText = value; }
		}

		public string Tag
		{
			get { return tag; }
			set { tag = value; }
		}
	}

	/// <summary>
	/// A button on a command bar or in a popup menu.
	/// </summary>
	public class CommandBarButton : CommandBarControl
	{
		private MsoButtonStyle style;

		internal CommandBarButton()
		{
		}

		/// <summary>
		/// Raised when the button is used.
		/// </summary>
		public event _CommandBarButtonEvents_ClickEventHandler Click;

		public MsoButtonStyle Style
		{
			get { return style; }
			set { style = value; }
		}

		/// <summary>
		/// Uses the button, as a click does: raises Click.
		/// </summary>
		public void Execute()
		{
			bool cancelDefault = false;
			if (Click != null)
			{
				Click(this, ref cancelDefault);
			}
		}
	}

	/// <summary>
	/// A popup menu on a command bar.
	/// </summary>
	public class CommandBarPopup : CommandBarControl
	{
		private CommandBarControls controls;

		internal CommandBarPopup()
		{
			controls = new CommandBarControls();
		}

		/// <summary>
		/// Gets the controls of the menu.
		/// </summary>
		public CommandBarControls Controls
		{
			get { return controls; }
		}
	}

	#endregion
}
