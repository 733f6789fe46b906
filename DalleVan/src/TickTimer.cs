/*
 * A one-second async loop that raises Tick with the seconds left and raises Elapsed every WaitTime
 * seconds. Start runs until IsRunning becomes false, set by Stop or by OnTimerElapsed just before
 * it raises Elapsed.
 */
using System.Threading.Tasks;
using System;

namespace DalleVan
{
    public class TickTimer
    {
        private int _waitTime;
        private bool _isRunning;

        public int WaitTime { get => _waitTime; set => _waitTime = value; }
        public bool IsRunning { get => _isRunning; set => _isRunning = value; }

        public event EventHandler Elapsed;
        protected virtual void OnTimerElapsed()
        {
            // Stop runs only when Elapsed has a subscriber. With no subscriber the loop keeps
            // going and Tick reports negative remaining values.
            if (Elapsed != null)
            {
                Stop();
                Elapsed(this, new EventArgs());
            }
        }
        public event TickEventHandler Tick;
        protected virtual void OnTick(int remainingTime)
        {
            if (Tick != null)
            {
                Tick(this, new EventArgs(), remainingTime);
            }
        }

        public TickTimer(int waitTime)
        {
            WaitTime = waitTime;
        }

        public async Task Start()
        {
            int seconds = 0;
            IsRunning = true;
            while (IsRunning)
            {
                OnTick(WaitTime - seconds);
                // With WaitTime 3, Tick reports 3, 2, 1, 0, and Elapsed fires at seconds 3 right
                // after the 0 tick. The seconds != 0 check skips firing at the start. A WaitTime
                // of 0 throws DivideByZeroException on the second pass.
                if (seconds != 0 && seconds % WaitTime == 0) OnTimerElapsed();
                // The delay comes after the tick, so the loop exits up to one second after Stop.
                await Task.Delay(1000);
                seconds++;
            }
        }

        public void Stop() => IsRunning = false;
    }
}
