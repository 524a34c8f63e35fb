/*
 * Runs a printer scan over a list of addresses. Start hands the list to one coordinating thread,
 * which creates and starts an IPSearch for each address. Each printer address found is stored in
 * FoundedPrinterIpAddresses and passed on through OnFound. A shared counter of outstanding
 * searches raises OnSearchFinished after every search has reported Finished.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ac.aControl;
using ac.aControl.Classes.PrinterObject;

namespace PrinterNetworkSearch
{

    public delegate void FoundEventHandler(object sender, PrinterSearchEventArgs e);

    public delegate void FinishedEventHandler(object sender, EventArgs e);

    public class PrinterSearchEventArgs : EventArgs
    {
        public string IpAddress;
        public bool IsPrinter;

        public PrinterSearchEventArgs(string ipAddress, bool isPrinter)
        {
            IpAddress = ipAddress;
            IsPrinter = isPrinter;
        }

    }

    public class NetworkPrinterSearcher
    {
        private readonly Thread _searchThread;
        private readonly List<IPSearch> _searches = new List<IPSearch>();
        private List<string> _searchIPs = new List<string>();
        private int _cnt;

        /// <summary>
        /// Search threads add to this under a lock on the list itself, so readers should take the
        /// same lock while a scan runs.
        /// </summary>
        public List<string> FoundedPrinterIpAddresses = new List<string>();

        public NetworkPrinterSearcher()
        {
            // The thread is created once per searcher, and a Thread can only be started once, so
            // each instance supports one Start.
            _searchThread = new Thread(StartSearching);
        }

        public void Start(List<string> searchingIPs)
        {
            _searchIPs = searchingIPs;

            // An empty list starts no thread, so OnSearchFinished is never raised for it.
            if (_searchIPs.Count <= 0) new ArgumentException("The passed list of ip addresses is empty");
            else
                _searchThread.Start();
        }

        private void StartSearching()
        {
            string myIP = Network.RequestMyIp();
            // The counter holds the full count before any search starts, so early finishes cannot
            // reach zero while searches are still being launched.
            _cnt = _searchIPs.Count;

            foreach (var ip in _searchIPs)
            {
                IPSearch newMachine = new IPSearch(ip, myIP);
                // Handlers are attached before Start so a fast search cannot raise its events with
                // no subscriber.
                newMachine.Found += IPSearch_Found;
                newMachine.Finished += IPSearch_Finished;
                newMachine.Start();
                _searches.Add(newMachine);
            }
        }

        /// <summary>
        /// Called from many threads at once; the decrement is atomic. OnFinished fires once, when
        /// the last search finishes.
        /// </summary>
        private void IPSearch_Finished(object sender, EventArgs e)
        {
            int remaining = Interlocked.Decrement(ref _cnt);
            if(remaining == 0)
            OnFinished(e);
        }

        private void IPSearch_Found(object sender, PrinterSearchEventArgs e)
        {
            if (e.IsPrinter)
            {
                // Called from the search threads; the list is locked.
                lock (FoundedPrinterIpAddresses)
                    FoundedPrinterIpAddresses.Add(e.IpAddress);
                onFound(e);
            }
        }

        public event FoundEventHandler OnFound;
        public event FinishedEventHandler OnSearchFinished;

        protected virtual void OnFinished(EventArgs e)
        {
            if (OnSearchFinished != null)
                OnSearchFinished(this, e);
        }

        protected virtual void onFound(PrinterSearchEventArgs e)
        {
            if (OnFound != null)
                OnFound(this, e);
        }

    }
}
