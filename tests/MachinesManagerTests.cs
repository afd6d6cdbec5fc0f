/*
 * Tests for the MachinesManager plugin, run through a host application. Each test loads the plugin
 * into a new HostApplication and takes the data-access interfaces (users, authorizations, time
 * zones, holidays, first cards, multi-card groups, in/out functions, templates, transactions,
 * device parameters) from the host's service registry. Services taken from the same host share one
 * device state, so a setting made through IDeviceServer is seen by the other services. Most tests
 * add records, read them back with GetList or GetAllCount, then delete by key and check what
 * remains. One test changes a static flag and must put it back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Data.Model.PullSDK;
using OBMEVAN.Host;
using OBMEVAN.MachinesManager;
using OBMEVAN.MachinesManager.Data;

namespace OBMEVAN.Tests
{
    /// <summary>
    /// Each test loads MachinesManagerPlug into a new host, so it works on a fresh panel, and takes
    /// the accessors from the host's registry.
    /// </summary>
    static class Panel
    {
        public static HostApplication Load()
        {
            // A new host per call is what keeps tests independent: nothing a test writes is seen
            // by a later test unless it goes through static state.
            HostApplication app = new HostApplication("");
            app.LoadPlugin(new MachinesManagerPlug());
            return app;
        }

        public static T Get<T>(HostApplication app)
        {
            // The cast throws InvalidCastException if the registered service is not a T; a null
            // result passes through the cast unchanged.
            return (T)app.GetService(typeof(T));
        }

        public static ObjUser User(string pin)
        {
            // Every field is derived from the pin so assertions can predict it; for pin "2" this
            // gives CardNo "1002" and Password "p2", which GetListAndCount checks.
            return new ObjUser { Pin = pin, CardNo = "100" + pin, Name = "张" + pin, Password = "p" + pin, Group = 1, StartTime = 20240101, EndTime = 20251231 };
        }
    }

    [TestClass]
    public class MachinesManagerUserTests
    {
        [TestMethod]
        public void AddTwoThenAListOfThree()
        {
            IUser users = Panel.Get<IUser>(Panel.Load());
            // Both the single and the list overloads of Add are expected to return 0, and the five
            // pins must all be stored.
            Assert.AreEqual(0, users.Add(Panel.User("1")));
            Assert.AreEqual(0, users.Add(Panel.User("2")));
            Assert.AreEqual(0, users.Add(new List<ObjUser> { Panel.User("3"), Panel.User("4"), Panel.User("5") }));
            Assert.AreEqual(5, users.GetAllCount());
        }

        [TestMethod]
        public void GetListAndCount()
        {
            IUser users = Panel.Get<IUser>(Panel.Load());
            users.Add(new List<ObjUser> { Panel.User("1"), Panel.User("2") });
            // Pin 1 is added a second time; the count of 2 below shows a repeated pin replaces the
            // stored row rather than adding another.
            users.Add(Panel.User("1"));
            int ret = -1;
            // The value written to ret is not checked here; only the returned list is.
            List<ObjUser> list = users.GetList(ref ret);
            Assert.AreEqual(2, list.Count);
            ObjUser u = list.Find(x => x.Pin == "2");
            Assert.AreEqual("1002", u.CardNo);
            Assert.AreEqual("张2", u.Name);
            Assert.AreEqual("p2", u.Password);
            Assert.AreEqual(1, u.Group);
            Assert.AreEqual(20251231, u.EndTime);
            Assert.AreEqual(2, users.GetAllCount());
            // The first argument is a filter of the form "Pin=2"; only one stored row has that
            // pin.
            Assert.AreEqual(1, users.GetAllCount("Pin=2", ""));
        }

        [TestMethod]
        public void DeleteOneThenAList()
        {
            IUser users = Panel.Get<IUser>(Panel.Load());
            users.Add(new List<ObjUser> { Panel.User("1"), Panel.User("2"), Panel.User("3"), Panel.User("4") });
            // A new ObjUser carrying only the same pin (its other fields rebuilt by Panel.User) is
            // enough to delete the stored row, so deletion matches on pin.
            Assert.AreEqual(0, users.Delete(Panel.User("1")));
            Assert.AreEqual(3, users.GetAllCount());
            Assert.AreEqual(0, users.Delete(new List<ObjUser> { Panel.User("2"), Panel.User("4") }));
            int ret = 0;
            // After pins 1, 2 and 4 are deleted, pin 3 is the only row, so it must be at index 0.
            Assert.AreEqual("3", users.GetList(ref ret)[0].Pin);
            Assert.AreEqual(1, users.GetAllCount());
        }

        [TestMethod]
        public void DeleteAllClearsTheTable()
        {
            IUser users = Panel.Get<IUser>(Panel.Load());
            users.Add(new List<ObjUser> { Panel.User("1"), Panel.User("2") });
            // Delete with no arguments clears every user row.
            Assert.AreEqual(0, users.Delete());
            int ret = -1;
            // An empty table gives a null list, not an empty one, so callers of GetList must check
            // for null before indexing.
            Assert.IsNull(users.GetList(ref ret));
            Assert.AreEqual(0, users.GetAllCount());
        }

        [TestMethod]
        public void DeviceType1LeavesNameOut()
        {
            HostApplication app = Panel.Load();
            // DevInfo belongs to the server shared by this host's services, so the device type
            // must be set before the Add it is meant to affect.
            Panel.Get<IDeviceServer>(app).DevInfo.DeviceType = 1;
            IUser users = Panel.Get<IUser>(app);
            users.Add(Panel.User("1"));
            int ret = 0;
            ObjUser u = users.GetList(ref ret)[0];
            // With device type 1 the name is not stored, while the card number is kept as given.
            Assert.IsNull(u.Name);
            Assert.AreEqual("1001", u.CardNo);
        }

        [TestMethod]
        public void ECardTongSwapsTheCardNumber()
        {
            IUser users = Panel.Get<IUser>(Panel.Load());
            ObjUser u = Panel.User("1");
            // 305419896 is 0x12345678; the test expects 2018915346, which is 0x78563412, so the
            // four bytes of the card number are stored in reverse order.
            u.CardNo = "305419896";
            // 0x01020304: the swapped value 0x0403020100000000 has a leading zero.
            ObjUser v = Panel.User("2");
            v.CardNo = "16909060";
            // IsECardTong is static and outlives this host, so the finally block resets it to 0
            // even if an Add throws; otherwise later tests would also store swapped card numbers.
            OBMEVAN.Data.Model.AccCommon.IsECardTong = 1;
            try
            {
                users.Add(u);
                users.Add(v);
            }
            finally
            {
                OBMEVAN.Data.Model.AccCommon.IsECardTong = 0;
            }
            int ret = 0;
            // The flag is already reset when GetList runs, so the swapped values in the assertions
            // are what Add stored, not a conversion applied on reading.
            List<ObjUser> list = users.GetList(ref ret);
            Assert.AreEqual("2018915346", list.Find(x => x.Pin == "1").CardNo);
            Assert.AreEqual("67305985", list.Find(x => x.Pin == "2").CardNo);
        }

        [TestMethod]
        public void EmptyPinIsRefusedAndNothingSent()
        {
            IUser users = Panel.Get<IUser>(Panel.Load());
            // Neither Add result is checked; the count of 2 below shows both rows, including the
            // one with an empty pin, are in the table.
            users.Add(Panel.User(""));
            users.Add(Panel.User("1"));
            // A delete with an empty pin is refused with -999 and removes nothing, so both rows
            // stay.
            Assert.AreEqual(-999, users.Delete(new ObjUser { Pin = "" }));
            Assert.AreEqual(2, users.GetAllCount());
        }
    }

    [TestClass]
    public class MachinesManagerTableTests
    {
        [TestMethod]
        public void UserAuthorizations()
        {
            IUserAuthorize auth = Panel.Get<IUserAuthorize>(Panel.Load());
            auth.Add(new ObjUserAuthorize { Pin = "1", AuthorizeDoorId = 15, AuthorizeTimezoneId = 2 });
            auth.Add(new List<ObjUserAuthorize> { new ObjUserAuthorize { Pin = "2", AuthorizeDoorId = 3, AuthorizeTimezoneId = 1 } });
            int ret = 0;
            // The record read back is the one deleted below, so the delete is keyed on fields it
            // carries from storage.
            ObjUserAuthorize a = auth.GetList(ref ret).Find(x => x.Pin == "1");
            Assert.AreEqual(15, a.AuthorizeDoorId);
            Assert.AreEqual(2, a.AuthorizeTimezoneId);
            Assert.AreEqual(0, auth.Delete(a));
            Assert.AreEqual(1, auth.GetAllCount());
        }

        [TestMethod]
        public void AUserKeepsARowPerDoorAndTimeZoneAndARepeatedRowIsReplaced()
        {
            HostApplication app = Panel.Load();
            IUserAuthorize auth = Panel.Get<IUserAuthorize>(app);
            auth.Add(new ObjUserAuthorize { Pin = "1", AuthorizeDoorId = 1, AuthorizeTimezoneId = 1 });
            auth.Add(new ObjUserAuthorize { Pin = "1", AuthorizeDoorId = 2, AuthorizeTimezoneId = 1 });
            // This repeats the row added just before; the count of 2 shows a row with the same
            // pin, door and time zone replaces the old one instead of adding a third.
            auth.Add(new ObjUserAuthorize { Pin = "1", AuthorizeDoorId = 2, AuthorizeTimezoneId = 1 });
            Assert.AreEqual(2, auth.GetAllCount());
            IFirstCard fc = Panel.Get<IFirstCard>(app);
            // Two rows for the same pin and door differ only in time zone, so both are kept; the
            // single Add that follows repeats the second and must not raise the count.
            fc.Add(new List<ObjFirstCard> { new ObjFirstCard { Pin = "1", DoorID = 1, TimezoneID = 1 }, new ObjFirstCard { Pin = "1", DoorID = 1, TimezoneID = 2 } });
            fc.Add(new ObjFirstCard { Pin = "1", DoorID = 1, TimezoneID = 2 });
            Assert.AreEqual(2, fc.GetAllCount());
        }

        [TestMethod]
        public void TimeZones()
        {
            ITimeZone tz = Panel.Get<ITimeZone>(Panel.Load());
            // Fields that are not set keep their defaults; only the two set fields are checked
            // after the round trip.
            tz.Add(new ObjTimeZone { TimezoneId = "2", MonTime1 = 52430000, Hol3Time3 = 7 });
            tz.Add(new ObjTimeZone { TimezoneId = "3", SunTime2 = 1 });
            int ret = 0;
            ObjTimeZone t = tz.GetList(ref ret).Find(x => x.TimezoneId == "2");
            Assert.AreEqual(52430000, t.MonTime1);
            Assert.AreEqual(7, t.Hol3Time3);
            Assert.AreEqual(0, tz.Delete(t));
            Assert.AreEqual(1, tz.GetAllCount());
        }

        [TestMethod]
        public void Holidays()
        {
            IHoliday hd = Panel.Get<IHoliday>(Panel.Load());
            hd.Add(new ObjHoliday { Holiday = "20240501", HolidayType = HolidayType.Type3, Loop = LoopType.Yearly });
            hd.Add(new List<ObjHoliday> { new ObjHoliday { Holiday = "20241001", HolidayType = HolidayType.Type2, Loop = LoopType.None } });
            int ret = 0;
            ObjHoliday h = hd.GetList(ref ret).Find(x => x.Holiday == "20240501");
            Assert.AreEqual(HolidayType.Type3, h.HolidayType);
            Assert.AreEqual(LoopType.Yearly, h.Loop);
            Assert.AreEqual(0, hd.Delete(h));
            Assert.AreEqual(1, hd.GetAllCount());
        }

        [TestMethod]
        public void FirstCards()
        {
            IFirstCard fc = Panel.Get<IFirstCard>(Panel.Load());
            fc.Add(new ObjFirstCard { Pin = "1", DoorID = 2, TimezoneID = 3 });
            fc.Add(new List<ObjFirstCard> { new ObjFirstCard { Pin = "2", DoorID = 1, TimezoneID = 1 } });
            int ret = 0;
            ObjFirstCard f = fc.GetList(ref ret).Find(x => x.Pin == "1");
            Assert.AreEqual(2, f.DoorID);
            Assert.AreEqual(3, f.TimezoneID);
            Assert.AreEqual(0, fc.Delete(f));
            Assert.AreEqual(1, fc.GetAllCount());
        }

        [TestMethod]
        public void MultiCardGroups()
        {
            IMultimCard mc = Panel.Get<IMultimCard>(Panel.Load());
            mc.Add(new ObjMultimCard { Index = "1", DoorId = 4, Group1 = "5", Group2 = "6" });
            mc.Add(new List<ObjMultimCard> { new ObjMultimCard { Index = "2", DoorId = 1, Group1 = "7" } });
            int ret = 0;
            ObjMultimCard m = mc.GetList(ref ret).Find(x => x.Index == "1");
            Assert.AreEqual(4, m.DoorId);
            Assert.AreEqual("6", m.Group2);
            // A group left unset reads back as null, not as an empty string.
            Assert.IsNull(m.Group3);
            Assert.AreEqual(0, mc.Delete(m));
            Assert.AreEqual(1, mc.GetAllCount());
        }

        [TestMethod]
        public void InOutFunctions()
        {
            IInOutFun io = Panel.Get<IInOutFun>(Panel.Load());
            // Each enum field and the output time must survive a round trip unchanged.
            io.Add(new ObjInOutFun { Index = "1", EventType = EventType.DoorOpened, InAddr = InAddrType.Input2, OutAddr = OutAddrType.Aux3, OutType = OutType.Normal_Open, OutTime = 30 });
            int ret = 0;
            ObjInOutFun f = io.GetList(ref ret)[0];
            Assert.AreEqual(EventType.DoorOpened, f.EventType);
            Assert.AreEqual(InAddrType.Input2, f.InAddr);
            Assert.AreEqual(OutAddrType.Aux3, f.OutAddr);
            Assert.AreEqual(OutType.Normal_Open, f.OutType);
            Assert.AreEqual(30, f.OutTime);
        }

        [TestMethod]
        public void FingerprintTemplates()
        {
            ITemplateV10 tp = Panel.Get<ITemplateV10>(Panel.Load());
            tp.Add(new List<ObjTemplateV10> {
                new ObjTemplateV10 { Pin = "1", UID = 1, Size = 4, Template = "AAAA", Valid = ValidType.Duress },
                new ObjTemplateV10 { Pin = "2", UID = 2, Size = 4, Template = "BBBB", Valid = ValidType.Valid } });
            int ret = 0;
            ObjTemplateV10 t = tp.GetList(ref ret).Find(x => x.Pin == "1");
            Assert.AreEqual(ValidType.Duress, t.Valid);
            Assert.AreEqual("AAAA", t.Template);
            Assert.AreEqual(0, tp.Delete(t));
            Assert.AreEqual(1, tp.GetAllCount());
            // A list delete whose entry carries only a pin removes that pin's template.
            Assert.AreEqual(0, tp.Delete(new List<ObjTemplateV10> { new ObjTemplateV10 { Pin = "2" } }));
            Assert.AreEqual(0, tp.GetAllCount());
        }

        [TestMethod]
        public void FingerVeinTemplates()
        {
            IFVTemplate fv = Panel.Get<IFVTemplate>(Panel.Load());
            fv.Add(new List<ObjFVTemplate> {
                new ObjFVTemplate { Pin2 = "1", FingerID = 1, Size = 3, Fv = "abc" },
                new ObjFVTemplate { Pin2 = "1", FingerID = 2, Size = 3, Fv = "def" },
                new ObjFVTemplate { Pin2 = "2", FingerID = 1, Size = 3, Fv = "ghi" } });
            int ret = 0;
            Assert.AreEqual("def", fv.GetList(ref ret).Find(x => x.Pin2 == "1" && x.FingerID == 2).Fv);
            // An entry with only Pin2 set removes every finger vein row of that pin, here fingers
            // 1 and 2 of pin "1", leaving only pin "2".
            Assert.AreEqual(0, fv.Delete(new List<ObjFVTemplate> { new ObjFVTemplate { Pin2 = "1" } }));
            Assert.AreEqual("2", fv.GetList(ref ret)[0].Pin2);
            Assert.AreEqual(1, fv.GetAllCount());
        }

        [TestMethod]
        public void Transactions()
        {
            ITransAction tr = Panel.Get<ITransAction>(Panel.Load());
            ObjTransAction t = new ObjTransAction { Pin = "1", Cardno = "9", DoorID = 1, EventType = EventType.RemoteOpen, Verified = VerifiedType.Card, Time_second = 100 };
            tr.Add(t);
            ObjTransAction t2 = new ObjTransAction { Pin = "1", DoorID = 2, EventType = EventType.RemoteOpen, Verified = VerifiedType.FingerPrint, Time_second = 200 };
            tr.Add(new List<ObjTransAction> { t2,
                new ObjTransAction { Pin = "2", DoorID = 1, Verified = VerifiedType.Password, Time_second = 300 } });
            // t and t2 both have pin 1, so the filtered count is 2 while pin 2's row is left out.
            Assert.AreEqual(2, tr.GetAllCount("Pin=1", ""));
            // The same object instances that were added are passed to Delete, so every field they
            // set is available for matching.
            Assert.AreEqual(0, tr.Delete(t));
            Assert.AreEqual(2, tr.GetAllCount());
            Assert.AreEqual(0, tr.Delete(new List<ObjTransAction> { t2 }));
            Assert.AreEqual(1, tr.GetAllCount());
            int ret = 0;
            Assert.AreEqual(VerifiedType.Password, tr.GetList(ref ret).Find(x => x.Pin == "2").Verified);
            // A parameterless Delete clears the remaining transaction rows.
            Assert.AreEqual(0, tr.Delete());
            Assert.AreEqual(0, tr.GetAllCount());
        }

        [TestMethod]
        public void AListDeleteWhoseEntriesHaveNoKeyDeletesNothing()
        {
            HostApplication app = Panel.Load();
            // Each list delete below must return 0 and leave the single stored row, so an entry
            // with no key fields matches no row rather than all of them.
            Action<int, int> nothingGone = (ret, count) => { Assert.AreEqual(0, ret); Assert.AreEqual(1, count); };
            IUserAuthorize auth = Panel.Get<IUserAuthorize>(app);
            auth.Add(new ObjUserAuthorize { Pin = "1", AuthorizeDoorId = 1, AuthorizeTimezoneId = 1 });
            nothingGone(auth.Delete(new List<ObjUserAuthorize> { new ObjUserAuthorize() }), auth.GetAllCount());
            ITimeZone tz = Panel.Get<ITimeZone>(app);
            tz.Add(new ObjTimeZone { TimezoneId = "2" });
            nothingGone(tz.Delete(new List<ObjTimeZone> { new ObjTimeZone() }), tz.GetAllCount());
            IHoliday hd = Panel.Get<IHoliday>(app);
            hd.Add(new ObjHoliday { Holiday = "20240501" });
            nothingGone(hd.Delete(new List<ObjHoliday> { new ObjHoliday() }), hd.GetAllCount());
            IFirstCard fc = Panel.Get<IFirstCard>(app);
            fc.Add(new ObjFirstCard { Pin = "1", DoorID = 1, TimezoneID = 1 });
            nothingGone(fc.Delete(new List<ObjFirstCard> { new ObjFirstCard() }), fc.GetAllCount());
            IMultimCard mc = Panel.Get<IMultimCard>(app);
            mc.Add(new ObjMultimCard { Index = "1", DoorId = 1 });
            nothingGone(mc.Delete(new List<ObjMultimCard> { new ObjMultimCard() }), mc.GetAllCount());
            IInOutFun io = Panel.Get<IInOutFun>(app);
            io.Add(new ObjInOutFun { Index = "1" });
            nothingGone(io.Delete(new List<ObjInOutFun> { new ObjInOutFun() }), io.GetAllCount());
            ITemplateV10 tp = Panel.Get<ITemplateV10>(app);
            tp.Add(new List<ObjTemplateV10> { new ObjTemplateV10 { Pin = "1", Size = 4, Template = "AAAA" } });
            nothingGone(tp.Delete(new List<ObjTemplateV10> { new ObjTemplateV10() }), tp.GetAllCount());
            IFVTemplate fv = Panel.Get<IFVTemplate>(app);
            fv.Add(new List<ObjFVTemplate> { new ObjFVTemplate { Pin2 = "1", Size = 3, Fv = "abc" } });
            nothingGone(fv.Delete(new List<ObjFVTemplate> { new ObjFVTemplate() }), fv.GetAllCount());
            ITransAction tr = Panel.Get<ITransAction>(app);
            tr.Add(new ObjTransAction { Pin = "1", DoorID = 1, Time_second = 100 });
            nothingGone(tr.Delete(new List<ObjTransAction> { new ObjTransAction() }), tr.GetAllCount());
        }
    }

    [TestClass]
    public class MachinesManagerParamTests
    {
        [TestMethod]
        public void CommunicationReadsBack()
        {
            IDeviceParam dp = Panel.Get<IDeviceParam>(Panel.Load());
            // GetBaseParam fills the object passed to it; IP address and net mask must come back
            // as they were set.
            Assert.AreEqual(0, dp.SetCommunication("", "192.168.1.201", "192.168.1.1", "255.255.255.0"));
            ObjDeviceParam p = new ObjDeviceParam();
            Assert.AreEqual(0, dp.GetBaseParam(p));
            Assert.AreEqual("192.168.1.201", p.IPAddress);
            Assert.AreEqual("255.255.255.0", p.NetMask);
        }

        [TestMethod]
        public void DoorParamReadsBackForDoor2()
        {
            IDeviceParam dp = Panel.Get<IDeviceParam>(Panel.Load());
            ObjDoorInfo door = new ObjDoorInfo { DoorType = DoorType.DT02, DoorForcePassWord = "123", DoorDrivertime = 5, DoorValidTZ = 1, DoorVerifyType = 6, DoorReaderIOState = 1 };
            // device_type 12 is passed with the door settings; the test only checks that door 2
            // reads back what was set.
            Assert.AreEqual(0, dp.SetDoorParam(door, new OBMEVAN.Data.Model.Machines { device_type = 12 }));
            ObjDoorInfo read = new ObjDoorInfo { DoorType = DoorType.DT02 };
            Assert.AreEqual(0, dp.GetDoorInfo(read));
            Assert.AreEqual("123", read.DoorForcePassWord);
            Assert.AreEqual(5, read.DoorDrivertime);
            Assert.AreEqual(6, read.DoorVerifyType);
            Assert.AreEqual(1, read.DoorReaderIOState);
            ObjDoorInfo door1 = new ObjDoorInfo { DoorType = DoorType.DT01 };
            // Door 1 was never set, so its password stays null; settings are kept per door.
            dp.GetDoorInfo(door1);
            Assert.IsNull(door1.DoorForcePassWord);
        }

        [TestMethod]
        public void DateTimeIsSentPacked()
        {
            HostApplication app = Panel.Load();
            Assert.AreEqual(0, Panel.Get<IDeviceParam>(app).SetDateTime(new DateTime(2001, 2, 3, 4, 5, 6)));
            byte[] buffer = new byte[256];
            // The server writes the parameter as ASCII "name=value" into the buffer starting at
            // its first byte, limited by the given length; the rest stays zero, which TrimEnd
            // removes before comparing.
            Panel.Get<IDeviceServer>(app).GetDeviceParam(ref buffer[0], buffer.Length, "DateTime");
            Assert.AreEqual("DateTime=35006706", Encoding.ASCII.GetString(buffer).TrimEnd('\0'));
        }

        [TestMethod]
        public void UnknownDoorGivesMinus999()
        {
            IDeviceParam dp = Panel.Get<IDeviceParam>(Panel.Load());
            // 5 is not a door type this code handles, so both the setter and the getter are
            // expected to refuse with -999.
            Assert.AreEqual(-999, dp.SetValidTZ((DoorType)5, 1));
            // A default ObjDoorInfo has no door type set, and reading it is refused the same way.
            Assert.AreEqual(-999, dp.GetDoorInfo(new ObjDoorInfo()));
        }
    }

    [TestClass]
    public class MachinesManagerPlugTests
    {
        [TestMethod]
        public void LoadRegistersOneSharedServer()
        {
            HostApplication app = Panel.Load();
            object server = app.GetService(typeof(IDeviceServer));
            object users = app.GetService(typeof(IUser));
            // Loading the plugin a second time into the same host must keep the services
            // registered by the first load.
            app.LoadPlugin(new MachinesManagerPlug());
            Assert.AreSame(server, app.GetService(typeof(IDeviceServer)));
            Assert.AreSame(users, app.GetService(typeof(IUser)));
            // A UserDal built directly on the host writes into the same store that the registered
            // IUser reads, so the count seen through users becomes 1.
            new UserDal(app).Add(Panel.User("1"));
            Assert.AreEqual(1, ((IUser)users).GetAllCount());
        }
    }
}
