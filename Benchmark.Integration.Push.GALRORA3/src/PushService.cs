/*
 * Windows service host that repeats the worker pass on a background thread until stopped. OnStart
 * starts the thread, DoWork waits the configured delay between passes, and OnStop signals the
 * shared reset event and waits for the thread to end. WorkerDoWork runs one pass with none of the
 * service plumbing.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.ServiceProcess;
using System.Threading;

namespace Benchmark.Integration.Push.GALRORA3
{
    public class PushService : ServiceBase
    {
        private Thread _thread;
        private IContainer components;
        private readonly ManualResetEvent _shutDownEvent = new ManualResetEvent(false);


        public PushService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            _thread = new Thread(DoWork)
            {
                IsBackground = true
            };
            _thread.Start();
        }

        public static void WorkerDoWork()
        {
            PushServiceWorker.DoWork();
        }

        private void DoWork()
        {
            // Delay is in seconds; a missing setting converts to 0, and any value of 0 or less
            // falls back to 30, so the default wait is 30000 ms.
            var delay = Convert.ToInt32(ConfigurationManager.AppSettings["Delay"]);
            delay = (delay <= 0 ? 30 : delay);
            // WaitOne returns true as soon as OnStop sets the event, ending the loop; otherwise it
            // times out and a pass runs, so the first pass comes only after one full delay.
            while (!_shutDownEvent.WaitOne(delay * 1000))
            {
                PushServiceWorker.DoWork();
            }
        }

        protected override void OnStop()
        {
            _shutDownEvent.Set();
            // Gives a pass that is still running up to 20 seconds to finish before the thread is
            // aborted.
            if (!_thread.Join(20000))
            {
                _thread.Abort();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ServiceName = "Benchmark GALRORA 3.0 Push";
        }
        #endregion
    }
}
