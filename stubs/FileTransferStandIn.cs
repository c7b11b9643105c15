// Stand-in for the native component's FileTransfer coclass. SendFile reads the file it is given
// and hands its bytes to the recipient member's stand-in, reporting the transfer as it goes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VidConfWrapLib;

namespace VidConfStubs
{
    public sealed class FileTransferStandIn : StandInComObject, FileTransfer
    {
        const int ChunkSize = 64 * 1024;
        readonly List<MemberStandIn> members = new List<MemberStandIn>();
        readonly Dictionary<string, bool> cancelled = new Dictionary<string, bool>();

        public FileTransferStandIn() : base(typeof(IFileTransferEvents))
        {
        }

        /// <summary>Sends a file to a member of the conference and returns the transfer's handle,
        /// or null when no member has that user id. A file that can't be read aborts the transfer.</summary>
        public string SendFile(string useridOfRecipient, string fullFilePath)
        {
            MemberStandIn recipient = members.FirstOrDefault(m => m.UserId == useridOfRecipient);
            if (recipient == null)
            {
                return null;
            }
            string handle = Guid.NewGuid().ToString("B");
            byte[] content;
            try
            {
                content = File.ReadAllBytes(fullFilePath);
            }
            catch (Exception e) when (e is ArgumentException || e is IOException || e is UnauthorizedAccessException || e is NotSupportedException)
            {
                Raise<IFileTransferEvents>(s => s.FileTransferAborted(handle));
                return handle;
            }
            string name = Path.GetFileName(fullFilePath);
            cancelled.Add(handle, false);
            Raise<IFileTransferEvents>(s => s.FileTransferStarted(handle, name, (uint) content.Length, false, null));
            int sent = 0;
            do
            {
                sent = Math.Min(sent + ChunkSize, content.Length);
                uint percentage = content.Length == 0 ? 100u : (uint) ((long) sent * 100 / content.Length);
                Raise<IFileTransferEvents>(s => s.FileTransferProgress(handle, percentage));
                if (cancelled[handle])
                {
                    cancelled.Remove(handle);
                    Raise<IFileTransferEvents>(s => s.FileTransferAborted(handle));
                    return handle;
                }
            }
            while (sent < content.Length);
            cancelled.Remove(handle);
            recipient.ReceivedFiles[name] = content;
            Raise<IFileTransferEvents>(s => s.FileTransferCompleted(handle));
            return handle;
        }

        /// <summary>Cancels a running transfer; false when no transfer has that handle.</summary>
        public bool CancelFileTransfer(string fileTransferID)
        {
            if (fileTransferID == null || !cancelled.ContainsKey(fileTransferID))
            {
                return false;
            }
            cancelled[fileTransferID] = true;
            return true;
        }

        public member GetMember(int index)
        {
            return StandInCollection.At(members, index);
        }

        #region What the remote side starts

        public void RemoteMemberJoined(MemberStandIn member)
        {
            members.Add(member);
            Raise<IFileTransferEvents>(s => s.MemberJoined(member));
        }

        public void RemoteMemberLeft(MemberStandIn member)
        {
            members.Remove(member);
            Raise<IFileTransferEvents>(s => s.MemberLeft(member));
        }

        #endregion

        #region IFileTransferEvents_Event: handled by its provider

        void IFileTransferEvents_Event.add_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler handler) => Events<IFileTransferEvents_Event>().add_MemberJoined(handler);
        void IFileTransferEvents_Event.remove_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler handler) => Events<IFileTransferEvents_Event>().remove_MemberJoined(handler);
        void IFileTransferEvents_Event.add_MemberLeft(IFileTransferEvents_MemberLeftEventHandler handler) => Events<IFileTransferEvents_Event>().add_MemberLeft(handler);
        void IFileTransferEvents_Event.remove_MemberLeft(IFileTransferEvents_MemberLeftEventHandler handler) => Events<IFileTransferEvents_Event>().remove_MemberLeft(handler);
        void IFileTransferEvents_Event.add_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler handler) => Events<IFileTransferEvents_Event>().add_FileTransferStarted(handler);
        void IFileTransferEvents_Event.remove_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler handler) => Events<IFileTransferEvents_Event>().remove_FileTransferStarted(handler);
        void IFileTransferEvents_Event.add_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler handler) => Events<IFileTransferEvents_Event>().add_FileTransferProgress(handler);
        void IFileTransferEvents_Event.remove_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler handler) => Events<IFileTransferEvents_Event>().remove_FileTransferProgress(handler);
        void IFileTransferEvents_Event.add_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler handler) => Events<IFileTransferEvents_Event>().add_FileTransferCompleted(handler);
        void IFileTransferEvents_Event.remove_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler handler) => Events<IFileTransferEvents_Event>().remove_FileTransferCompleted(handler);
        void IFileTransferEvents_Event.add_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler handler) => Events<IFileTransferEvents_Event>().add_FileTransferAborted(handler);
        void IFileTransferEvents_Event.remove_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler handler) => Events<IFileTransferEvents_Event>().remove_FileTransferAborted(handler);

        #endregion
    }
}
