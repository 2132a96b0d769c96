/*
 * Builds a simple MAPI message with one originator, one "SMTP:" recipient and an optional file
 * attachment, then passes it to MAPISendMail with the dialog flag so the user's mail client shows
 * it for editing. Send copies the originator, recipient and attachment structs into unmanaged
 * memory because MapiMessage refers to them only by pointer, and frees those blocks in a finally
 * once the native call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace SetupUtils.Mail
{
	public static class MailSender
	{
		/// <summary>Originator</summary>
		private const int MAPI_ORIG = 0;
		/// <summary>Recipient</summary>
		private const int MAPI_TO = 1;
		/// <summary>CC recipient</summary>
		private const int MAPI_CC = 2;
		/// <summary>BCC recipient</summary>
		private const int MAPI_BCC = 3;
		/// <summary>Display a dialog to let the user edit the message</summary>
		private const uint MAPI_DIALOG = (uint)0x00000008;
		/// <summary>Attachment is a static OLE object.</summary>
		private const uint MAPI_OLE_STATIC= (uint)0x00000002;

		/// <summary>Sends a MAPI Mail with a single recipient.</summary>
		[DllImport("mapi32.dll", EntryPoint="MAPISendMail")]
		static extern
		Int32 MAPISendMail(
			IntPtr lhSession,  // session
			IntPtr handle,  // window handle only if using dialogs
			ref MapiMessage lpMessage,  // lpMapiMessage
			UInt32 flFlags,  // flags
			UInt32 ulReserved  // must be 0
			);

		/// <summary>
		/// Returns true only when MAPISendMail returns zero; any other MAPI code gives false.
		/// windowHandle is passed to MAPI as the dialog's parent window.
		/// </summary>
		public static bool Send(string mailToAddr, string mailToName, string mailFromName,
			string mailSubject, string mailText, string mailAttachment, IntPtr windowHandle)
		{
			MapiMessage msg = new MapiMessage();
			MapiRecipDesc recipient = new MapiRecipDesc();
			MapiRecipDesc originator = new MapiRecipDesc();
			IntPtr attachmentPtr = IntPtr.Zero;

			originator.ulRecipClass = MAPI_ORIG;
			originator.lpszName = mailFromName;

			recipient.ulRecipClass = MAPI_TO;
			// The "SMTP:" prefix gives MAPI the address type, so the address is used as given
			// rather than resolved from a name.
			recipient.lpszAddress = "SMTP:" + mailToAddr;
			recipient.lpszName = mailToName;

			// These blocks must stay valid until MAPISendMail returns, which is why they are freed
			// only in the finally below.
			IntPtr originatorPtr = Marshal.AllocHGlobal(Marshal.SizeOf(originator));
			Marshal.StructureToPtr(originator, originatorPtr, false);
			IntPtr recipientPtr = Marshal.AllocHGlobal(Marshal.SizeOf(recipient));
			Marshal.StructureToPtr(recipient, recipientPtr, false);

			msg.lpszSubject = mailSubject;
			msg.lpszNoteText = mailText;

			msg.lpOriginator = originatorPtr;
			msg.nRecipCount = 1;
			msg.lpRecips = recipientPtr;

			if (mailAttachment != null)
			{
				MapiFileDesc attachment = new MapiFileDesc();
				attachment.nPosition = 0xFFFFFFFF;
				attachment.lpszPathName = mailAttachment;

				attachmentPtr = Marshal.AllocHGlobal(Marshal.SizeOf(attachment));
				Marshal.StructureToPtr(attachment, attachmentPtr, false);

				msg.nFileCount = 1;
				msg.lpFiles = attachmentPtr;
			}
			
			// Starts at -1 so the result is non-zero unless the native call actually returns 0.
			int result = -1;
			try
			{
				result = MAPISendMail(IntPtr.Zero, windowHandle, ref msg, MAPI_DIALOG, 0 /* must be zero */);
			}
			finally
			{
				Marshal.FreeHGlobal(originatorPtr);
				Marshal.FreeHGlobal(recipientPtr);
				// attachmentPtr is allocated only when an attachment path was given, so it is
				// freed under the same condition.
				if (mailAttachment != null)
					Marshal.FreeHGlobal(attachmentPtr);
			}
			
			return (result == 0);
		}
	}
}
