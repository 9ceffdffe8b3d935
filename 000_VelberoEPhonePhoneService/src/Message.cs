using System;
using System.Collections.Generic;
using System.Linq;

namespace Velbero.EPhone.PhoneService
{
    public class Message
    {
        public bool IsNew { get; set; }
        public string MessageContent { get; set; }
        public string MessageTitle { get; set; }
        public List<string> Recevicer { get; set; }
        public DateTime ReceviceTime { get; set; }
        public string Sender { get; set; }
        public DateTime SendTime { get; set; }
        public MessageType Type { get; set; }

        /// <summary>
        /// The other party: the sender of an incoming message, else the first receiver.
        /// </summary>
        public string Number
        {
            get { return Type == MessageType.In ? Sender : Recevicer.FirstOrDefault(); }
        }

        /// <summary>
        /// The name of the contact with that number, else the number itself.
        /// </summary>
        public string Name
        {
            get
            {
                Contact contact = new ContactsService().GetAll().FirstOrDefault(con => con.MobileNumber == Number);
                return contact != null ? contact.Name : Number;
            }
        }

        public DateTime CreateDate
        {
            get { return Type == MessageType.In ? ReceviceTime : SendTime; }
        }
    }

    public enum MessageType
    {
        In,
        Out
    }
}
