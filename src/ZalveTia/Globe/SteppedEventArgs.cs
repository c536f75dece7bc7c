/*
 * Carries a progress value and a message for a stepped operation, both fixed at construction;
 * GSO3DAnalysis.OnStepped hands such objects to its Stepped handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalveTia.Globe
{
    public class SteppedEventArgs : EventArgs
    {
        public SteppedEventArgs(double percent, string message)
        {
            m_percent = percent;
            m_message = message;
        }

        double m_percent;
        public double Percent
        {
            get
            {
                return m_percent;
            }
        }

        string m_message;
        public string Message
        {
            get
            {
                return m_message;
            }
        }

        /// <summary>
        /// Starts false and is the only value a handler can change after construction.
        /// </summary>
        bool m_cancel = false;
        public bool Cancel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_cancel;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_cancel = value;
            }
        }
    }
}
