// The host's part for running the Office add-in (JalteTor.Common.SendTo.OfficeAddin.dll beside this program) in the
// Office stand-ins: it starts the stand-in Outlook, Word, Excel or PowerPoint, loads the add-in as a host does, shows
// one scene (the windows a user would have open), passes on one click of a bar or ribbon button, prints what the host
// then holds and unloads the add-in.
//   OfficeHost <Outlook|Word|Excel|PowerPoint> <version> <scene> [<button id>] [--answer]
// Scenes: Outlook: explorer, selection (two received mails and an appointment selected in the explorer), compose (a new
// mail opened for writing), read (a received mail opened), appointment (an appointment opened), sent (a mail sent, so it
// arrives in Sent Items); Word, Excel, PowerPoint: new (a new document), saved (a saved document, changed since),
// wordmail (Word: a document window and a WordMail window - the Word editor of Outlook's inspector of a new mail being
// written - activated in turn).
// Button ids are the ribbon's: OpenButton, SendButton, AddRecipientButton, AddAttachmentButton, MenuNewCase,
// MenuNewOrganisation, MenuNewIndividual; before the ribbon (version below 12, and Outlook's explorer) the host uses
// the bar button whose Tag ends with the id. --answer: the dialogs the add-in opens are answered as a user would
// (AttachmentLookupForm: search all, check the first document, OK; FileNamePicker: "Report", OK; a message box: printed
// and closed).
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Extensibility;
using Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;

namespace JalteTor.Examples.OfficeHost
{
	/// <summary>
	/// A ribbon control as the host passes it to the add-in's callbacks.
	/// </summary>
	class RibbonControl : IRibbonControl
	{
		private string id;
		private object context;

		public RibbonControl(string id, object context)
		{
			this.id = id;
			this.context = context;
		}

		public string Id { get { return id; } }
		public object Context { get { return context; } }
		public string Tag { get { return ""; } }
	}

	static class Program
	{
		private static object connect;
		private static bool ribbon;

		[STAThread]
		static int Main(string[] args)
		{
			ArrayList arguments = new ArrayList(args);
			bool answer = arguments.Contains("--answer");
			arguments.Remove("--answer");
			if (arguments.Count < 3)
			{
				Console.Error.WriteLine("OfficeHost <Outlook|Word|Excel|PowerPoint> <version> <scene> [<button id>] [--answer]");
				return 1;
			}
			string host = (string)arguments[0];
			string version = (string)arguments[1];
			string scene = (string)arguments[2];
			string buttonID = arguments.Count > 3 ? (string)arguments[3] : null;
			ribbon = new Version(version).Major >= 12;

			Timer answerTimer = new Timer();
			answerTimer.Interval = 300;
			answerTimer.Tick += new EventHandler(AnswerDialogs);
			answerTimer.Enabled = answer;

			if (host == "Outlook")
				RunOutlook(version, scene, buttonID);
			else
				RunOffice(host, version, scene, buttonID);

			PrintStartedPrograms();

			Array custom = new object[0];
			((IDTExtensibility2)connect).OnBeginShutdown(ref custom);
			((IDTExtensibility2)connect).OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
			return 0;
		}

		/// <summary>
		/// Loads the add-in beside this program as a host does at its start.
		/// </summary>
		private static void LoadAddIn(object application)
		{
			string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			Assembly addIn = Assembly.LoadFrom(Path.Combine(folder, "JalteTor.Common.SendTo.OfficeAddin.dll"));
			connect = addIn.CreateInstance("JalteTor.Common.SendTo.OfficeAddin.Connect");
			Array custom = new object[0];
			((IDTExtensibility2)connect).OnConnection(application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
			((IDTExtensibility2)connect).OnStartupComplete(ref custom);
		}

		#region Outlook

		private static void RunOutlook(string version, string scene, string buttonID)
		{
			Outlook.Application outlook = new Outlook.Application();
			outlook.Version = version;
			Outlook.Explorer explorer = outlook.Explorers.Add();
			LoadAddIn(outlook);
			explorer.Activate();

			object window = explorer;
			string ribbonID = "Microsoft.Outlook.Explorer";
			Outlook.MailItem mail = null;
			switch (scene)
			{
				case "selection":
					explorer.ClearSelection();
					explorer.AddToSelection(Received(outlook, "Offer", "Nordlys Trading Ltd", "orders@nordlys.example.com"));
					explorer.AddToSelection(Received(outlook, "Invoice", "Fjell Consulting", "post@fjell.example.com"));
					Outlook.AppointmentItem meeting = (Outlook.AppointmentItem)outlook.CreateItem(Outlook.OlItemType.olAppointmentItem);
					meeting.Subject = "Meeting";
					meeting.Save();
					explorer.AddToSelection(meeting);
					break;
				case "compose":
					mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
					mail.Subject = "Re: Offer";
					// as a reply to a mail sent to the platform carries it
					mail.UserProperties.Add("Sent to JalteTor", Outlook.OlUserPropertyType.olText).Value = "true";
					window = mail.GetInspector;
					ribbonID = "Microsoft.Outlook.Mail.Compose";
					Raise(delegate { mail.Display(); });
					break;
				case "read":
					mail = Received(outlook, "Offer", "Nordlys Trading Ltd", "orders@nordlys.example.com");
					window = mail.GetInspector;
					ribbonID = "Microsoft.Outlook.Mail.Read";
					Raise(delegate { mail.Display(); });
					break;
				case "appointment":
					Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)outlook.CreateItem(Outlook.OlItemType.olAppointmentItem);
					appointment.Subject = "Site visit";
					appointment.Save();
					window = appointment.GetInspector;
					ribbonID = "Microsoft.Outlook.Appointment";
					Raise(delegate { appointment.Display(); });
					break;
				case "sent":
					mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
					mail.Subject = "Order";
					mail.Recipients.Add("orders@nordlys.example.com");
					Raise(mail.Send);
					break;
			}

			bool windowHasRibbon = ribbon && window is Outlook.Inspector;
			if (ribbon)
				PrintRibbon(ribbonID, window);
			if (buttonID != null)
				Click(windowHasRibbon, buttonID, window, window is Outlook.Inspector ? ((Outlook.Inspector)window).CommandBars : explorer.CommandBars);

			PrintBars("explorer", explorer.CommandBars);
			if (window is Outlook.Inspector)
				PrintBars("inspector", ((Outlook.Inspector)window).CommandBars);
			if (mail != null)
				PrintMail(mail);
		}

		/// <summary>
		/// Puts a received mail into the Inbox.
		/// </summary>
		private static Outlook.MailItem Received(Outlook.Application outlook, string subject, string senderName, string senderAddress)
		{
			Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
			mail.Subject = subject;
			mail.SenderName = senderName;
			mail.SenderEmailAddress = senderAddress;
			mail.Sent = true;
			mail.Move(outlook.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox));
			return mail;
		}

		private static void PrintMail(Outlook.MailItem mail)
		{
			Console.WriteLine("mail \"" + mail.Subject + "\" EntryID=" + mail.EntryID);
			for (int i = 1; i <= mail.Recipients.Count; i++)
				Console.WriteLine("  recipient type " + mail.Recipients[i].Type + ": " + mail.Recipients[i].Name);
			for (int i = 1; i <= mail.Attachments.Count; i++)
				Console.WriteLine("  attachment " + mail.Attachments[i].DisplayName + " (" + mail.Attachments[i].FileName + ")");
			for (int i = 1; i <= mail.UserProperties.Count; i++)
				Console.WriteLine("  user property " + mail.UserProperties[i].Name);
		}

		#endregion

		#region Word, Excel and PowerPoint

		private static void RunOffice(string host, string version, string scene, string buttonID)
		{
			StandInApplication application;
			string ribbonID;
			switch (host)
			{
				case "Word": application = new Word.Application(); ribbonID = "Microsoft.Word.Document"; break;
				case "Excel": application = new Microsoft.Office.Interop.Excel.Application(); ribbonID = "Microsoft.Excel.Workbook"; break;
				default: application = new Microsoft.Office.Interop.PowerPoint.Application(); ribbonID = "Microsoft.PowerPoint.Presentation"; break;
			}
			application.Version = version;
			LoadAddIn(application);
			if (ribbon)
				PrintRibbon(ribbonID, null);

			StandInDocument document = NewDocument(application);
			document.Text = "Minutes of the meeting";
			Outlook.MailItem mail = null;
			if (scene == "saved")
			{
				document.SaveAs(Path.Combine(Path.GetTempPath(), "Minutes" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt"));
				document.Text += " (changed)";
			}
			else if (scene == "wordmail")
			{
				// behind the WordMail window: Outlook's inspector of a new mail being written, edited with Word
				mail = (Outlook.MailItem)new Outlook.Application().CreateItem(Outlook.OlItemType.olMailItem);
				mail.Subject = "Minutes";
				Word.Document wordMail = mail.GetInspector.EditInWord((Word.Application)application);
				mail.Display();
				((Word.Document)document).Activate();
				PrintBars("document window activated", application.CommandBars);
				wordMail.Activate();
				PrintBars("WordMail window activated", application.CommandBars);
			}

			if (buttonID != null)
				Click(ribbon, buttonID, null, application.CommandBars);
			PrintBars("application", application.CommandBars);
			foreach (StandInDocument open in (IEnumerable)application.GetType().GetProperty(host == "Word" ? "Documents" : host == "Excel" ? "Workbooks" : "Presentations").GetValue(application, null))
				Console.WriteLine("document " + open.FullName + (open.Saved ? " (saved)" : " (unsaved)"));
			if (mail != null)
				PrintMail(mail);
		}

		private static StandInDocument NewDocument(StandInApplication application)
		{
			if (application is Word.Application)
				return ((Word.Application)application).Documents.Add();
			if (application is Microsoft.Office.Interop.Excel.Application)
				return ((Microsoft.Office.Interop.Excel.Application)application).Workbooks.Add(null);
			return ((Microsoft.Office.Interop.PowerPoint.Application)application).Presentations.Add();
		}

		#endregion

		#region What the host passes on and shows

		/// <summary>
		/// Does what raises events in the add-in; as for Office, a handler that fails does not stop the host.
		/// </summary>
		private static void Raise(MethodInvoker action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Console.WriteLine("the add-in's handler failed: " + e.GetType().Name + ": " + e.Message);
			}
		}

		/// <summary>
		/// Passes on a click: to the ribbon callback named in the ribbon XML, or to the bar button.
		/// </summary>
		private static void Click(bool onRibbon, string buttonID, object context, CommandBars commandBars)
		{
			Console.WriteLine("click " + buttonID);
			if (onRibbon)
			{
				connect.GetType().InvokeMember("RibbonButtonClick", BindingFlags.InvokeMethod, null, connect, new object[] { new RibbonControl(buttonID, context) });
				return;
			}
			CommandBarButton button = FindButton(commandBars, buttonID);
			if (button == null)
				Console.WriteLine("  no such button");
			else
				Raise(button.Execute);
		}

		private static CommandBarButton FindButton(IEnumerable controls, string buttonID)
		{
			foreach (object control in controls)
			{
				IEnumerable children = control is CommandBar ? (IEnumerable)((CommandBar)control).Controls
					: control is CommandBarPopup ? ((CommandBarPopup)control).Controls : null;
				CommandBarButton button = children != null ? FindButton(children, buttonID) : control as CommandBarButton;
				if (button != null && button.Tag.EndsWith(buttonID))
					return button;
			}
			return null;
		}

		/// <summary>
		/// Asks the add-in for a window's ribbon, and whether the buttons with getEnabled are enabled.
		/// </summary>
		private static void PrintRibbon(string ribbonID, object context)
		{
			string customUI = ((IRibbonExtensibility)connect).GetCustomUI(ribbonID);
			Console.WriteLine("ribbon " + ribbonID + ": " + (customUI.Length == 0 ? "(none)" : customUI));
			if (customUI.Contains("getEnabled=\"Ribbon_GetEnabled\""))
				Console.WriteLine("SendButton enabled: " + connect.GetType().InvokeMember("Ribbon_GetEnabled", BindingFlags.InvokeMethod, null, connect,
					new object[] { new RibbonControl("SendButton", context) }));
		}

		private static void PrintBars(string window, CommandBars commandBars)
		{
			Console.WriteLine(window + " bars:");
			foreach (CommandBar bar in commandBars)
			{
				Console.WriteLine("  " + bar.Name + (bar.Visible ? " (visible)" : " (hidden)"));
				PrintControls(bar.Controls, "    ");
			}
		}

		private static void PrintControls(CommandBarControls controls, string indent)
		{
			foreach (CommandBarControl control in controls)
			{
				Console.WriteLine(indent + control.Caption + (control.TooltipText.Length > 0 ? " - " + control.TooltipText : ""));
				if (control is CommandBarPopup)
					PrintControls(((CommandBarPopup)control).Controls, indent + "  ");
			}
		}

		/// <summary>
		/// Prints the programs that the add-in started (the child processes of the host).
		/// </summary>
		private static void PrintStartedPrograms()
		{
			System.Threading.Thread.Sleep(500);
			string self = Process.GetCurrentProcess().Id.ToString();
			foreach (string process in Directory.GetDirectories("/proc"))
			{
				if (!char.IsDigit(Path.GetFileName(process)[0]))
					continue;
				try
				{
					string stat = File.ReadAllText(Path.Combine(process, "stat"));
					if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == self)
						Console.WriteLine("started: " + File.ReadAllText(Path.Combine(process, "cmdline")).Replace('\0', ' ').Trim());
				}
				catch (IOException)
				{
					// the process has ended
				}
			}
		}

		/// <summary>
		/// Answers the dialogs that the add-in opens, as a user would.
		/// </summary>
		private static void AnswerDialogs(object sender, EventArgs e)
		{
			foreach (Form form in new ArrayList(Application.OpenForms))
			{
				switch (form.Name)
				{
					case "AttachmentLookupForm":
						((Button)form.Controls.Find("searchButton", true)[0]).PerformClick();
						ListView documents = (ListView)form.Controls.Find("documentListView", true)[0];
						if (documents.Items.Count > 0)
							documents.Items[0].Checked = true;
						Console.WriteLine("answered " + form.Name + ": " + (documents.Items.Count > 0 ? documents.Items[0].Text : "nothing found"));
						((Button)form.Controls.Find("okButton", true)[0]).PerformClick();
						break;
					case "FileNamePicker":
						form.Controls.Find("fileNameTextBox", true)[0].Text = "Report";
						Console.WriteLine("answered " + form.Name + ": Report");
						((Button)form.Controls.Find("okButton", true)[0]).PerformClick();
						break;
					default:
						if (!form.Modal)
							break;
						// a message box: its text is the form's own string field
						string text = form.Text;
						foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							if (field.FieldType == typeof(string) && field.GetValue(form) != null)
								text += " | " + field.GetValue(form);
						Console.WriteLine("message: " + text);
						form.Close();
						break;
				}
			}
		}

		#endregion
	}
}
