/*
 * Tests of the mail providers and Outlook mail helpers. The Outlook classes keep their mailbox in
 * the folder named by an environment variable. Each test instance points that variable at a new
 * temporary folder and sets the current user. Dispose restores the old value and deletes the
 * folder, so each xUnit test instance starts from an empty mailbox. Received mails are made by
 * marking a new mail sent and moving it into the inbox. Redemption views of a mail are created
 * through the COM-visible class, as a COM client would.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalteTor.Common.Gdf.Entities;
using JalteTor.Common.Settings;
using JalteTor.Common.SendTo.Mail;
using JalteTor.Common.SendTo.Outlook;
using Microsoft.Office.Interop.Outlook;
using Xunit;
using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;

namespace JalteTor.Tests
{
	/// <summary>
	/// The mail providers and the Outlook helpers, over a stand-in mailbox in a temporary folder.
	/// </summary>
	public class MailTests : IDisposable
	{
		/// <summary>
		/// The Guid makes the folder unique to this test instance.
		/// </summary>
		private readonly string mailbox = Path.Combine(Path.GetTempPath(), "MailTests" + Guid.NewGuid().ToString("N"));
		private readonly string previousMailbox = Environment.GetEnvironmentVariable("JALTETOR_OUTLOOK_MAILBOX");
		private readonly OutlookApplication outlook = new OutlookApplication();

		public MailTests()
		{
			Environment.SetEnvironmentVariable("JALTETOR_OUTLOOK_MAILBOX", mailbox);
			// The user is set before any mail is created in this session.
			outlook.Session.SetCurrentUser("Owen Owner", "owen@example.org");
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("JALTETOR_OUTLOOK_MAILBOX", previousMailbox);
			Directory.Delete(mailbox, true);
		}

		/// <summary>
		/// A received mail: it has a sender, is marked sent and lies in the inbox.
		/// </summary>
		private MailItem ReceiveMail(string subject)
		{
			MailItem mail = (MailItem)outlook.CreateItem(OlItemType.olMailItem);
			mail.Subject = subject;
			mail.SenderName = "Ann Bee";
			mail.SenderEmailAddress = "ann@example.org";
			mail.Sent = true;
			mail.Move(outlook.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
			return mail;
		}

		private static Redemption.SafeMailItem SafeMail(MailItem mail)
		{
			// Created through Activator rather than with new; Item must be set before any other
			// member is read, because every member reads the wrapped mail.
			Redemption.SafeMailItem safeMailItem = (Redemption.SafeMailItem)Activator.CreateInstance(typeof(Redemption.JalteTorSafeMailItem));
			safeMailItem.Item = mail;
			return safeMailItem;
		}

		/// <summary>
		/// A quoted name before an angle-bracketed address gives the name; a bare address has no
		/// name and gives an empty string, not null.
		/// </summary>
		[Theory]
		[InlineData("\"Ann Bee\" <ann@example.org>", "Ann Bee")]
		[InlineData("ann@example.org", "")]
		public void ExtractName_GivesThePersonsNameOrNothingForABareAddress(string displayName, string name)
		{
			Assert.Equal(name, AbstractMailProvider.ExtractName(displayName));
		}

		[Fact]
		public void GetEmailDirection_ReceivedMailIsIncomming_MailSentByTheOwnerIsOutgoing()
		{
			MailItem received = ReceiveMail("Question");
			MailItem sent = (MailItem)outlook.CreateItem(OlItemType.olMailItem);
			sent.Recipients.Add("\"Ann Bee\" <ann@example.org>").Resolve();
			sent.Send();

			Assert.Equal(CommunicationCodeType.Incomming, OutlookMailUtils.GetEmailDirection(SafeMail(received)));
			Assert.Equal(CommunicationCodeType.Outgoing, OutlookMailUtils.GetEmailDirection(SafeMail(sent)));
			// The recipient was added in display form, and GetSmtpAddress returns only the address
			// part.
			Assert.Equal("ann@example.org", OutlookMailUtils.GetSmtpAddress(SafeMail(sent).Recipients.Item(1)));
		}

		[Fact]
		public void OutlookProvider_SummarizesAStoredMailAndTheMailsOfADrag()
		{
			MailItem mail = ReceiveMail("Contract draft");
			// A stored mail's provider ID is its entry ID and store ID joined by a bar; the
			// summary keeps that ID and takes the subject as its name.
			string outlookID = mail.EntryID + "|" + OutlookMailUtils.GetStoreID(mail);
			IMailProvider provider = MailProviderFactory.GetMailProvider("Outlook");

			IDNameTupletType summary = provider.GetMailSummary(outlookID);
			Assert.Equal(outlookID, summary.ID);
			Assert.Equal("Contract draft", summary.Name);

			// A drag of the explorer's selection: its mails, not its appointment
			Explorer explorer = outlook.Explorers.Add(outlook.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
			explorer.AddToSelection(mail);
			// The appointment between the two mails must be skipped, and the mails keep their
			// selection order.
			explorer.AddToSelection(outlook.CreateItem(OlItemType.olAppointmentItem));
			MailItem invoice = ReceiveMail("Invoice");
			explorer.AddToSelection(invoice);
			// The drag data is built by the explorer from its selection;
			// FindMailProviderForDroppedItem must name the Outlook provider for it.
			DragEventArgs drop = new DragEventArgs(explorer.CreateDragData(), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Assert.Equal("Outlook", MailProviderFactory.FindMailProviderForDroppedItem(drop));
			IDNameTupletType[] dropped = provider.GetDroppedMailSummaries(drop);
			explorer.Close();
			// Dropped summaries carry only the entry ID, without the store ID that
			// GetMailSummary's ID has.
			Assert.Equal(new[] { mail.EntryID + " Contract draft", invoice.EntryID + " Invoice" }, Array.ConvertAll(dropped, d => d.ID + " " + d.Name));

			// A file drop, here of a folder, belongs to no mail provider, so the result is null.
			DataObject files = new DataObject(DataFormats.FileDrop, new string[] { mailbox });
			Assert.Null(MailProviderFactory.FindMailProviderForDroppedItem(new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));
		}

		[Fact]
		public void GetActiveMailProvider_FollowsMailProviderNameElseTheDefault()
		{
			// Uses the real default store, so the previous provider name is saved and written back
			// in finally.
			UserPreferences userPreferences = new UserPreferences(SettingsStoreFactory.GetDefaultSettingsStore());
			string previous = userPreferences.MailProviderName;
			try
			{
				userPreferences.MailProviderName = "Outlook";
				// Assert.Same: the factory returns the same provider instance for a name on each
				// call.
				Assert.Same(MailProviderFactory.GetMailProvider("Outlook"), MailProviderFactory.GetActiveMailProvider());
				// An unknown name falls back to the default provider instead of failing.
				userPreferences.MailProviderName = "No such provider";
				Assert.Same(MailProviderFactory.GetDefaultMailProvider(), MailProviderFactory.GetActiveMailProvider());
			}
			finally
			{
				userPreferences.MailProviderName = previous;
			}
		}
	}
}
