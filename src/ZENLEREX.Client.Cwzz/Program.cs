/*
 * Starts the client by pointing the shared web-service client at ZENLEREX.xml next to the
 * executable, then runs Cwzz_AccCodeCopy until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

using ZENLEREX.Win.Common;

namespace ZENLEREX.Client.Cwzz
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            StaticVariable.sZENLEREXWebService = new ZENLEREXWebService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZENLEREX.xml"));
            Application.Run(new Cwzz_AccCodeCopy());
        }
    }
}
