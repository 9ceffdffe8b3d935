using System;

namespace Velbero.EPhone.PhoneService
{
    public class CallHistory
    {
        public string Number { get; set; }
        public CallType Type { get; set; }
        /// <summary>
        /// Length of the call in seconds.
        /// </summary>
        public int Duration { get; set; }
        public DateTime Time { get; set; }
    }

    public enum CallType
    {
        Dial,
        OutputCall
    }
}
