/*
 * Tests the XML-backed services from end to end. Each test writes through one service and reads
 * back through a new instance, so a passing assertion shows the data reached the file and not only
 * memory. xUnit builds a new class instance for each test, so the constructor's file cleanup gives
 * every test an empty store. The tests cover adding, editing in place, deleting and clearing
 * records, and the Number, Name and CreateDate that a message derives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Velbero.EPhone.PhoneService;
using Xunit;

// The services share their data files in the application's folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velbero.EPhone.Tests
{
    public class PhoneServiceTests
    {
        public PhoneServiceTests()
        {
            foreach (string file in new[] { "Contacts.xml", "CallHistory.xml", "Messages.xml" })
            {
                // File.Delete does not throw when the file is absent, so the very first run starts
                // cleanly too.
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            }
        }

        [Fact]
        public void ContactsAreAddedEditedAndDeletedAcrossInstances()
        {
            ContactsService service = new ContactsService();
            Assert.Empty(service.GetAll());
            service.Add(new Contact() { Name = "张三", MobileNumber = "13800000000", EMailAddress = "a@b.c" });

            Contact listed = new ContactsService().GetAll()[0];
            Assert.Equal("张三", listed.Name);
            // GetAll copies the list on each call, so two calls give different list objects even
            // though they hold the same records.
            Assert.NotSame(service.GetAll(), service.GetAll());
            // EditContact changes the listed contact in place, then calls Edit.
            listed = service.GetAll()[0];
            // GetAll copies the list but not the contacts, so this changes the object the service
            // holds, and Edit, which only saves, writes it out.
            listed.MobileNumber = "13900000000";
            service.Edit(listed);
            Assert.Equal("13900000000", new ContactsService().GetAll()[0].MobileNumber);

            // Contact does not override Equals, so Del removes by reference; listed came from this
            // same service's GetAll, so it matches.
            service.Del(listed);
            Assert.Empty(new ContactsService().GetAll());
        }

        [Fact]
        public void CallLogIsAddedAndCleared()
        {
            CallHistoryService service = new CallHistoryService();
            DateTime start = new DateTime(2026, 12, 14, 9, 30, 0);
            service.Add(new CallHistory() { Number = "10086", Type = CallType.Dial, Time = start, Duration = 65 });

            CallHistory logged = new CallHistoryService().GetAll()[0];
            Assert.Equal("10086", logged.Number);
            Assert.Equal(CallType.Dial, logged.Type);
            Assert.Equal(start, logged.Time);
            Assert.Equal(65, logged.Duration);

            service.ClearAll();
            Assert.Empty(new CallHistoryService().GetAll());
        }

        [Fact]
        public void MessagesShowTheOtherPartyAndAreDeleted()
        {
            // The contact is saved first because Message.Name reads Contacts.xml through a new
            // ContactsService to turn 10010 into a name.
            new ContactsService().Add(new Contact() { Name = "李四", MobileNumber = "10010", EMailAddress = "d@e.f" });
            DateTime sent = new DateTime(2026, 12, 13, 8, 0, 0);
            DateTime received = new DateTime(2026, 12, 14, 10, 0, 0);
            MessageService service = new MessageService();
            service.Add(new Message() { Type = MessageType.In, Sender = "10010", Recevicer = new List<string>() { "Me" }, SendTime = sent, ReceviceTime = received, IsNew = true });
            service.Add(new Message() { Type = MessageType.Out, Sender = "Me", Recevicer = new List<string>() { "10000" }, SendTime = sent, ReceviceTime = received });

            List<Message> messages = new MessageService().GetAll();
            Message incoming = messages.Find(msg => msg.Type == MessageType.In);
            Message outgoing = messages.Find(msg => msg.Type == MessageType.Out);
            Assert.Equal("10010", incoming.Number);
            Assert.Equal("李四", incoming.Name);
            // The two dates differ, so this fails if CreateDate takes SendTime for an incoming
            // message.
            Assert.Equal(received, incoming.CreateDate);
            Assert.Equal("10000", outgoing.Number);
            // No contact has 10000, so Name falls back to the number, which for an outgoing
            // message is the first receiver.
            Assert.Equal("10000", outgoing.Name);
            Assert.Equal(sent, outgoing.CreateDate);

            service = new MessageService();
            // The message passed to Del comes from this same instance's GetAll, here records
            // loaded back from the file, so the match by reference succeeds.
            service.Del(service.GetAll().Find(msg => msg.Type == MessageType.In));
            Assert.Equal(MessageType.Out, Assert.Single(new MessageService().GetAll()).Type);
        }
    }
}
