/*
 * StreamWrapper forwards the core Stream members to an inner stream. StreamMonitor overrides Read
 * and Write so that each chunk passing through is also reported through the Action event, letting
 * subscribers observe traffic without changing it. Handlers run synchronously on the calling
 * thread, after the inner stream call has returned.
 */
using System;
using System.IO;

namespace DRADEREX.Common
{
    public delegate void StreamAction(byte[] buffer, int offset, int count);

    public abstract class StreamWrapper : Stream
    {
        /// <summary>
        /// Closing or disposing the wrapper also closes this stream.
        /// </summary>
        private Stream other;

        protected StreamWrapper(Stream other)
        {
            this.other = other;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return other.Read(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            other.Write(buffer, offset, count);
        }

        public override bool CanRead
        {
            get { return other.CanRead; }
        }

        public override bool CanSeek
        {
            get { return other.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return other.CanWrite; }
        }

        public override void Flush()
        {
            other.Flush();
        }

        public override void Close()
        {
            other.Close();
        }

        public override long Length
        {
            get { return other.Length; }
        }

        public override long Position
        {
            get
            {
                return other.Position;
            }
            set
            {
                other.Position = value;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return other.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            other.SetLength(value);
        }
    }

    public class StreamMonitor : StreamWrapper
    {
        public StreamMonitor(Stream other)
            : base(other)
        { }

        public event StreamAction Action;

        private void OnAction(byte[] buffer, int offset, int count)
        {
            // The delegate is copied to a local so that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            StreamAction action = Action;
            if (action != null)
                action(buffer, offset, count);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int c = base.Read(buffer, offset, count);
            // Only the c bytes actually read are reported. At end of stream c is 0, and handlers
            // still run with a count of 0.
            OnAction(buffer, offset, c);
            return c;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Handlers run only after the inner write succeeds, so if it throws, no handler sees
            // the data.
            base.Write(buffer, offset, count);
            OnAction(buffer, offset, count);
        }
    }
}
