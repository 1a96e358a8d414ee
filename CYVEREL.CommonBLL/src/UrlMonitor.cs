/*
 * Polls a URL on a System.Timers timer and raises Connected or Disconnected when reachability
 * changes. The last known state starts as null, so the first check always raises one of the two.
 * Ticks run on pool threads, and the compare-and-update of that state is done under a lock.
 */
using System;
using System.Net;
using System.Timers;

namespace CYVEREL.CommonBLL
{
    public class UrlMonitor
    {
        private readonly string url;
        private readonly Timer timer;
        private bool? isConnected;
        private readonly object checkLock = new object();

        public event EventHandler Connected;
        public event EventHandler Disconnected;

        public UrlMonitor(string url, double interval)
        {
            this.url = url;

            //启动定时器：首次检查在事件订阅之后报告初始联网状态
            timer = new Timer(interval);
            timer.Elapsed += CheckUrl;
            timer.Start();
        }

        private void CheckUrl(object sender, ElapsedEventArgs e)
        {
            // The probe runs before the lock is taken, so slow probes from overlapping ticks can
            // run at the same time; only the state transition is serialized.
            bool status = CheckUrlStatus();
            lock (checkLock)
            {
            if (status && isConnected != true)
            {
                //如果之前断开，则连通了，触发Connected事件
                OnConnected();
            }
            else if (!status && isConnected != false)
            {
                //如果之前连通，则断开了，触发Disconnected事件
                OnDisconnected();
            }
            isConnected = status;
            }
        }

        private bool CheckUrlStatus()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead(url))
                    {
                    }
                    return true;
                }
            }
            catch (WebException)
            {
                // Only WebException counts as unreachable; other exception types are not caught
                // here.
                return false;
            }
        }

        protected virtual void OnConnected()
        {
            Connected?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnDisconnected()
        {
            Disconnected?.Invoke(this, EventArgs.Empty);
        }

        public void StopMonitoring()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
