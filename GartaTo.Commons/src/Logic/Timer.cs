/*
 * Counts whole seconds asynchronously: Start waits one second per pass, raises TimerProgress with
 * the count, and stops and raises Elapsed once the configured seconds are reached. Stop only
 * clears the flag, so the loop ends after its current delay.
 */
using System;
using System.Threading.Tasks;

namespace GartaTo.Commons.Logic
{
    public class Timer
    {
        private bool _isRunning;
        public bool IsRunning
        {
            get { return _isRunning; }
            set { _isRunning = value; }
        }

        public event EventHandler Elapsed;
        protected virtual void OnTimerElapsed()
        {
            if (Elapsed != null) Elapsed(this, new EventArgs());
        }

        public event TimerProgressHandler TimerProgress;
        /// <summary>
        /// One instance is reused and changed on every tick, so handlers all receive the same
        /// object.
        /// </summary>
        private TimerProgressEventArgs _args = null;

        public delegate int TimerProgressHandler(object o, TimerProgressEventArgs e);

        public Timer(Double waitTime)
        {
            _args = new TimerProgressEventArgs();
            // Convert.ToInt32 rounds to the nearest integer, halves to even, so 2.5 becomes 2.
            _args.SecondsCount = Convert.ToInt32(waitTime);
        }


        public async Task Start()
        {
            _args.SecondsProgress = 0;
            IsRunning = true;
            while (IsRunning)
            {
                // Checked before each delay, so with SecondsCount 3 progress reports 1, 2, 3, then
                // the next pass sees 3 % 3 == 0 and elapses.
                if (_args.SecondsProgress != 0 && _args.SecondsProgress % _args.SecondsCount == 0)
                {
                    Stop();
                    OnTimerElapsed();
                    break;
                }
                await Task.Delay(1000);

                _args.SecondsProgress++;
                if (TimerProgress != null) TimerProgress(this, _args);
            }
        }
        public void Stop()
        {
            IsRunning = false;
        }
    }
}
