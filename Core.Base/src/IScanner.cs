/*
 * Scanner contract: Start and End control scanning, DataReceived reports scans, and
 * NumberTypeRegExpList holds patterns.
 */
using System;
using System.Collections.Generic;

namespace Core.Base
{
    public interface IScanner
    {
        event EventHandler<ScannerDataReceivedEventArgs> DataReceived;
        
        ScannerType Type { get; }

        List<NumberTypeRegExp> NumberTypeRegExpList { get; set; }

        void Start();

        void End();
    }
}
