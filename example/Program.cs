/*
 * Presets two options on an optionsForm, shows it as a modal dialog, and prints all five option
 * values to the console only when it returns OK. Any other result prints a cancellation line
 * instead.
 */
using System;
using System.Windows.Forms;

namespace Agilent.SA.XRay
{
    // The host's part: preset the options, show the dialog, read them back on OK.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (var options = new optionsForm())
            {
                // These values have to be set before ShowDialog, because that call blocks until
                // the user closes the dialog.
                options.UseRingBuffer = true;
                options.RingBufferSize = 200;
                if (options.ShowDialog() == DialogResult.OK)
                {
                    // The values are read inside the using block, before the form is disposed at
                    // its end.
                    Console.WriteLine("UseRingBuffer=" + options.UseRingBuffer);
                    Console.WriteLine("RingBufferSize=" + options.RingBufferSize);
                    Console.WriteLine("RecordMimimumEvents=" + options.RecordMimimumEvents);
                    Console.WriteLine("EnableSeverSideBuffering=" + options.EnableSeverSideBuffering);
                    Console.WriteLine("DoNotRestartSatateMachine=" + options.DoNotRestartSatateMachine);
                }
                else
                {
                    Console.WriteLine("Options cancelled.");
                }
            }
        }
    }
}
