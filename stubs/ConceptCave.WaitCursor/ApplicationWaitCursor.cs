// Stand-in for the ConceptCave wait cursor library: once the UI thread has been busy for longer than
// Delay, Cursor is shown until the thread handles messages again.
using System;
using System.Threading;
using System.Windows.Forms;

namespace ConceptCave.WaitCursor
{
    public static class ApplicationWaitCursor
    {
        private static Cursor _cursor;
        private static TimeSpan _delay = TimeSpan.Zero;
        private static SynchronizationContext _uiThread;
        private static long _postedTicks;       // when the pending heartbeat was posted; 0 if none
        private static volatile bool _shown;

        public static Cursor Cursor
        {
            get { return _cursor; }
            set
            {
                _cursor = value;
                Start();
            }
        }

        public static TimeSpan Delay
        {
            get { return _delay; }
            set
            {
                _delay = value;
                Start();
            }
        }

        /// <summary>
        /// The first call (on the UI thread) starts a background thread that keeps one heartbeat
        /// posted to the UI thread. A heartbeat still waiting after Delay means the UI thread is
        /// busy: the cursor is shown until the heartbeat runs.
        /// </summary>
        private static void Start()
        {
            if (_uiThread != null)
            {
                return;
            }

            _uiThread = new WindowsFormsSynchronizationContext();
            Thread monitor = new Thread(Monitor);
            monitor.IsBackground = true;
            monitor.Name = "ApplicationWaitCursor";
            monitor.Start();
        }

        private static void Monitor()
        {
            while (true)
            {
                Thread.Sleep(50);
                long posted = Interlocked.Read(ref _postedTicks);
                if (posted == 0)
                {
                    Interlocked.Exchange(ref _postedTicks, DateTime.UtcNow.Ticks);
                    _uiThread.Post(Heartbeat, null);
                }
                else if (!_shown && _cursor != null && DateTime.UtcNow.Ticks - posted >= _delay.Ticks)
                {
                    _shown = true;
                    Cursor.Current = _cursor;
                }
            }
        }

        private static void Heartbeat(object state)
        {
            Interlocked.Exchange(ref _postedTicks, 0);
            if (_shown)
            {
                _shown = false;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
