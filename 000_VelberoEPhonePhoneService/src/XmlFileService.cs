using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Velbero.EPhone.PhoneService
{
    /// <summary>
    /// Keeps the records in one XML file in the application's folder: read when the service is
    /// created, written after each change, so records survive a restart.
    /// </summary>
    public class XmlFileService<T> : IEPhoneService<T>
    {
        private readonly string FilePath;
        private readonly List<T> Records = new List<T>();

        public XmlFileService(string FileName)
        {
            FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            // A missing file is an empty store.
            if (File.Exists(FilePath))
            {
                using (FileStream stream = File.OpenRead(FilePath))
                {
                    Records = (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// A new list on every call, so a ListBox given it again refreshes.
        /// </summary>
        public List<T> GetAll()
        {
            return new List<T>(Records);
        }

        public void Add(T item)
        {
            Records.Add(item);
            Save();
        }

        /// <summary>
        /// Takes a record that GetAll returned.
        /// </summary>
        public void Del(T item)
        {
            Records.Remove(item);
            Save();
        }

        /// <summary>
        /// Takes a record that GetAll returned and the caller changed in place.
        /// </summary>
        public void Edit(T item)
        {
            Save();
        }

        public void ClearAll()
        {
            Records.Clear();
            Save();
        }

        private void Save()
        {
            using (FileStream stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, Records);
            }
        }
    }

    public class CallHistoryService : XmlFileService<CallHistory>
    {
        public CallHistoryService() : base("CallHistory.xml") { }
    }

    public class MessageService : XmlFileService<Message>
    {
        public MessageService() : base("Messages.xml") { }
    }

    public class ContactsService : XmlFileService<Contact>
    {
        public ContactsService() : base("Contacts.xml") { }
    }
}
