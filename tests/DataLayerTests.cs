/*
 * Holds the data-layer tests shared by both plug-ins. MSTest runs every inherited test method once
 * for each concrete test class, so each test here runs against Jet through OLE DB and against SQL
 * Server. Before each test a fresh database file path is made and the plug-in is loaded into a new
 * host. After it, the batch helper's shared connection is closed and every file path made during
 * the test is deleted. The helpers build sample models and read results from the first table of
 * each returned DataSet. Model ids are read back from those rows because Add returns a row count,
 * not the new id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.Model;
using OBMEVAN.Data.OleDbDAL;
using OBMEVAN.Data.SqlDbDAL;
using OBMEVAN.Framework;
using OBMEVAN.Host;

namespace OBMEVAN.Tests
{
    /// <summary>
    /// The data-layer jobs that both plug-ins share. Each test loads the plug-in into a new host on a
    /// new database file and takes the services from the host's registry. DataConvert, GetModel and
    /// InitTable are not on the interfaces, so they are called through dynamic on the registered
    /// service. The subclasses below supply the plug-in and its connection string.
    /// </summary>
    public abstract class DataLayerTests
    {
        /// <summary>
        /// Both are recreated for every test by LoadPlugin.
        /// </summary>
        protected HostApplication App;
        protected PluginBase Plugin;
        /// <summary>
        /// Every path handed out by NewFile, including those made mid-test for a connection change,
        /// so cleanup deletes them all.
        /// </summary>
        readonly List<string> files = new List<string>();

        protected abstract PluginBase NewPlugin();
        protected abstract string ConnectionStringFor(string file);
        /// <summary>The connection strings of the plug-in's two DB helpers.</summary>
        protected abstract string[] HelperStrings();

        protected string NewFile()
        {
            // A GUID in "N" form makes each name unique. The file may never be created, and
            // File.Delete does not throw for a missing file.
            string file = Path.Combine(Path.GetTempPath(), "dal-" + Guid.NewGuid().ToString("N") + ".db");
            files.Add(file);
            return file;
        }

        [TestInitialize]
        public void LoadPlugin()
        {
            // The host is built on a new file's connection string before the plug-in is loaded, so
            // the plug-in's services start on an empty database.
            App = new HostApplication(ConnectionStringFor(NewFile()));
            App.LoadPlugin(Plugin = NewPlugin());
        }

        [TestCleanup]
        public void DeleteFiles()
        {
            // Closes the shared connection of the helper that the batch methods use.
            S<IAccDoor>()?.IsConnectDb(false);
            // Runs only after the close above, so the files are no longer in use by that
            // connection.
            foreach (string file in files)
                File.Delete(file);
        }

        /// <summary>
        /// Gets a service from the host by interface and casts it.
        /// </summary>
        protected T S<T>() { return (T)App.GetService(typeof(T)); }
        /// <summary>
        /// The dynamic result lets members that the interface lacks bind at run time to the
        /// registered class. A misspelled member therefore fails only when the test runs.
        /// </summary>
        protected dynamic D<T>() { return App.GetService(typeof(T)); }

        protected static DataRowCollection Rows(DataSet ds) { return ds.Tables[0].Rows; }
        /// <summary>
        /// Reads the first row only, and fails when the result has no rows. The column defaults to
        /// id, but several tables use their own key column name.
        /// </summary>
        protected static int Id(DataSet ds, string column = "id") { return Convert.ToInt32(Rows(ds)[0][column]); }
        /// <summary>The column's values in row order, sorted when asked, joined with commas.</summary>
        protected static string Col(DataSet ds, string column, bool sort = true)
        {
            // Values are compared as text when sorted, so "10" comes before "9". Pass sort false
            // where the query's own row order is under test.
            var values = Rows(ds).Cast<DataRow>().Select(r => r[column].ToString());
            return string.Join(",", sort ? values.OrderBy(v => v) : values);
        }

        protected static UserInfo User(string badge, int dept = 1)
        {
            // Privilege 14 and the derived name and card number give later reads known values to
            // check.
            return new UserInfo { BadgeNumber = badge, Name = "N" + badge, CardNo = "C" + badge, DefaultDeptId = dept, Privilege = 14 };
        }

        protected static AccDoor Door(int device, int no, string name)
        {
            // Both passwords are set, so the tests can see them encrypted in the table and
            // decrypted in the model.
            return new AccDoor { device_id = device, door_no = no, door_name = name, force_pwd = "8888", supper_pwd = "123456", is_att = true };
        }

        protected int AddTimeseg(string name)
        {
            // Only the Sunday first start is set, and the door and level tests need no more than
            // that.
            S<IAccTimeseg>().Add(new AccTimeseg { timeseg_name = name, sunday_start1 = new DateTime(2000, 1, 1, 8, 0, 0) });
            // The id is found by name, so each name may be added only once per test.
            return Id(S<IAccTimeseg>().GetList("timeseg_name='" + name + "'"));
        }

        [TestMethod]
        public void LoadRegistersEveryServiceAndAConnectionChangeReachesBothHelpers()
        {
            // Every interface in the OBMEVAN.Data.IDAL namespace of the IAccDoor assembly must
            // resolve to a service. The interface name is passed as the message, so a failure
            // names it.
            Type[] keys = typeof(IAccDoor).Assembly.GetTypes().Where(t => t.IsInterface && t.Namespace == "OBMEVAN.Data.IDAL").ToArray();
            foreach (Type key in keys)
            {
                Assert.IsInstanceOfType(App.GetService(key), key, key.Name);
                // The implementation must come from the loaded plug-in's assembly, not from
                // elsewhere.
                Assert.AreEqual(Plugin.PlugAssembly, App.GetService(key).GetType().Assembly, key.Name);
            }
            // A row in the first file, so an empty list after the switch shows that the new file
            // is being read.
            S<IAccDoor>().Add(Door(1, 1, "old"));

            App.ConnectionString = ConnectionStringFor(NewFile());
            // Setting the host's connection string must push it into both static helper strings.
            CollectionAssert.AreEqual(new[] { App.ConnectionString, App.ConnectionString }, HelperStrings());
            Assert.AreEqual(0, Rows(S<IAccDoor>().GetList("")).Count);
        }

        [TestMethod]
        public void AConnectionChangeReachesTheOpenSharedConnection()
        {
            S<IAccDoor>().Add(Door(1, 1, "old"));
            // GetListCount takes a whole SELECT statement, unlike GetList, which takes only a
            // where clause.
            Assert.AreEqual(1, S<IAccDoor>().GetListCount("select * from acc_door"));

            // After the switch, two new rows give a count of 2, not 3. This shows the already-open
            // shared connection moved to the new file.
            App.ConnectionString = ConnectionStringFor(NewFile());
            S<IAccDoor>().Add(Door(2, 1, "new1"));
            S<IAccDoor>().Add(Door(2, 2, "new2"));
            Assert.AreEqual(2, S<IAccDoor>().GetListCount("select * from acc_door"));
        }

        [TestMethod]
        public void DoorsKeepTheirPasswordsEncryptedAndAreUpdatedAndDeleted()
        {
            IAccDoor doors = S<IAccDoor>();
            // Add returns the number of rows written, so one door gives 1.
            Assert.AreEqual(1, doors.Add(Door(1, 1, "front")));
            Assert.AreEqual(1, doors.Add(Door(1, 2, "back")));
            DataRow raw = Rows(doors.GetList("door_name='front'"))[0];
            // The stored column is not the plain text. GetModel below decrypts it.
            Assert.AreNotEqual("8888", raw["force_pwd"].ToString());
            AccDoor front = D<IAccDoor>().GetModel(Convert.ToInt32(raw["id"]));
            Assert.AreEqual("8888", front.force_pwd);
            Assert.AreEqual("123456", front.supper_pwd);
            Assert.IsTrue(front.is_att);
            Assert.AreEqual(2, Rows(doors.GetList("")).Count);
            Assert.AreEqual(2, doors.GetListCount("select * from acc_door"));

            front.door_name = "main";
            front.force_pwd = "4321";
            Assert.IsTrue(doors.Update(front));
            Assert.IsTrue(doors.Exists("main"));
            // Exists with a string looks up by name, so the old name is gone after the update.
            // Exists with an int, used below, looks up by id.
            Assert.IsFalse(doors.Exists("front"));
            Assert.AreEqual("4321", ((AccDoor)D<IAccDoor>().GetModel(front.id)).force_pwd);

            Assert.IsTrue(doors.Delete(front.id));
            Assert.IsFalse(doors.Exists(front.id));
            Assert.IsTrue(doors.Exists("back"));
        }

        [TestMethod]
        public void PersonnelUsersWithCardsDepartmentAndArea()
        {
            // SUPDEPTID 0 makes Sales a top-level department.
            Assert.AreEqual(1, S<IDepartments>().Add(new Departments { DEPTNAME = "Sales", code = "S1", SUPDEPTID = 0 }));
            // Departments use DEPTID as their key column, so it is passed to Id.
            int dept = Id(S<IDepartments>().GetList("DEPTNAME='Sales'"), "DEPTID");
            Assert.IsTrue(S<IDepartments>().ExistsCode("S1"));
            Assert.AreEqual(1, S<IPersonnelArea>().Add(new PersonnelArea { areaid = "7", areaname = "Hall", parent_id = 0 }));
            Assert.IsTrue(S<IPersonnelArea>().ExistsAreaName("Hall"));
            Assert.IsTrue(S<IPersonnelArea>().ExistsAreaID("7"));

            IUserInfo users = S<IUserInfo>();
            Assert.AreEqual(1, users.Add(User("101", dept)));
            Assert.AreEqual(1, users.Add(User("102", dept)));
            Assert.IsTrue(users.ExistsCardNo("C102"));
            Assert.IsTrue(users.ExistsDept(dept));
            DataRowCollection rows = Rows(users.GetList("Badgenumber='101'"));
            // The user list is joined with departments, so each user row carries its department
            // name.
            Assert.AreEqual("Sales", rows[0]["DEPTNAME"]);
            // DataConvert maps a list row back to a model. It is not on the interface, hence the
            // dynamic call.
            UserInfo u = D<IUserInfo>().DataConvert(rows[0]);
            Assert.AreEqual("N101", u.Name);
            Assert.AreEqual(14, u.Privilege);

            int a = users.GetUserID("101"), b = users.GetUserID("102");
            // DeleteList takes the ids as one comma-separated string.
            Assert.IsTrue(users.DeleteList(a + "," + b));
            Assert.IsFalse(users.ExistsCardNo("C102"));
            Assert.AreEqual(0, Rows(users.GetList("")).Count);
        }

        [TestMethod]
        public void PersonnelFingerprintTemplateAddedAsAListAndReadBack()
        {
            S<IUserInfo>().Add(User("7"));
            int user = S<IUserInfo>().GetUserID("7");
            // The 250 checks that a byte above 127 comes back unchanged.
            byte[] print = { 1, 2, 3, 250 };
            S<ITemplate>().Add(new List<Template> {
                new Template { USERID = user, FINGERID = 6, TempPlate = print, Flag = 1, USETYPE = 2, DivisionFP = 1, UTime = new DateTime(2024, 5, 6, 7, 8, 9) } });
            int id = Id(S<ITemplate>().GetList("USERID=" + user), "TEMPLATEID");
            Template t = D<ITemplate>().GetModel(id);
            Assert.AreEqual(6, t.FINGERID);
            CollectionAssert.AreEqual(print, t.TempPlate);
            // The short casts matter because AreEqual on an int and a short compares boxed values
            // of different types, which are never equal.
            Assert.AreEqual((short)1, t.Flag);
            Assert.AreEqual((short)2, t.USETYPE);
            Assert.AreEqual((short)1, t.DivisionFP);
            Assert.AreEqual(new DateTime(2024, 5, 6, 7, 8, 9), t.UTime);
        }

        [TestMethod]
        public void AccessLevelsTimeSegmentAndLevelSet()
        {
            int seg = AddTimeseg("Day");
            Assert.IsTrue(S<IAccTimeseg>().Exists("Day"));
            AccTimeseg t = D<IAccTimeseg>().GetModel(seg);
            Assert.AreEqual(new DateTime(2000, 1, 1, 8, 0, 0), t.sunday_start1);

            IAccLevelset levels = S<IAccLevelset>();
            Assert.AreEqual(1, levels.Add(new AccLevelset { level_name = "Staff", level_timeseg_id = seg }));
            Assert.IsTrue(levels.Exists("Staff"));
            int level = Id(levels.GetList("level_name='Staff'"));
            Assert.AreEqual(seg, ((AccLevelset)D<IAccLevelset>().GetModel(level)).level_timeseg_id);
            // DeleteByTimeID removes every level that uses the given segment.
            Assert.IsTrue(levels.DeleteByTimeID(seg));
            Assert.IsFalse(levels.Exists(level));
        }

        [TestMethod]
        public void AccessLevelsHolidaysAndTimeSegmentsAreFoundBySearch()
        {
            S<IAccHolidays>().Add(new AccHolidays { holiday_name = "New Year", start_date = new DateTime(2024, 1, 1), end_date = new DateTime(2024, 1, 1) });
            // Holiday Search takes a where clause and returns the matching id, or -1 when none
            // matches.
            Assert.AreEqual(Id(S<IAccHolidays>().GetList("")), S<IAccHolidays>().Search("holiday_name='New Year'"));
            Assert.AreEqual(-1, S<IAccHolidays>().Search("holiday_name='Easter'"));
            int seg = AddTimeseg("Day");
            // Timeseg Search takes the bare name instead of a where clause.
            Assert.AreEqual(seg, S<IAccTimeseg>().Search("Day"));
            Assert.AreEqual(-1, S<IAccTimeseg>().Search("Night"));
        }

        [TestMethod]
        public void UpdatesWriteTheStatus()
        {
            S<IAccHolidays>().Add(new AccHolidays { holiday_name = "New Year", start_date = new DateTime(2024, 1, 1), end_date = new DateTime(2024, 1, 1) });
            AccHolidays holiday = D<IAccHolidays>().GetModel(Id(S<IAccHolidays>().GetList("")));
            holiday.status = 1;
            Assert.IsTrue(S<IAccHolidays>().Update(holiday));
            // Holiday ids are strings on the model, so the id is parsed before GetModel.
            Assert.AreEqual(1, ((AccHolidays)D<IAccHolidays>().GetModel(int.Parse(holiday.id))).status);

            S<IAccMap>().Add(new AccMap { map_name = "floor 1", map_path = "f1.png" });
            AccMap map = D<IAccMap>().GetModel(Id(S<IAccMap>().GetList("")));
            map.status = 1;
            Assert.IsTrue(S<IAccMap>().Update(map));
            Assert.AreEqual(1, ((AccMap)D<IAccMap>().GetModel(map.id)).status);

            S<IAccMapdoorpos>().Add(new AccMapdoorpos { map_id = map.id, map_door_id = 4, left = 30, top = 40 });
            AccMapdoorpos pos = D<IAccMapdoorpos>().GetModel(Id(S<IAccMapdoorpos>().GetList("")));
            pos.status = 1;
            Assert.IsTrue(S<IAccMapdoorpos>().Update(pos));
            AccMapdoorpos read = D<IAccMapdoorpos>().GetModel(pos.id);
            Assert.AreEqual(1, read.status);
            // The update writes status without losing the position set when the row was added.
            Assert.AreEqual(40, read.top);

            S<IAccLinkAgeIo>().Add(new AccLinkAgeIo { device_id = 1 });
            AccLinkAgeIo link = D<IAccLinkAgeIo>().GetModel(Id(S<IAccLinkAgeIo>().GetList("")));
            link.status = 1;
            Assert.IsTrue(S<IAccLinkAgeIo>().Update(link));
            Assert.AreEqual(1, ((AccLinkAgeIo)D<IAccLinkAgeIo>().GetModel(link.id)).status);
        }

        [TestMethod]
        public void AccessLevelsDoorsAndEmployeesThroughTheBulkAdds()
        {
            int seg = AddTimeseg("Day");
            S<IAccLevelset>().Add(new AccLevelset { level_name = "Staff", level_timeseg_id = seg });
            int level = Id(S<IAccLevelset>().GetList(""));
            S<IAccDoor>().Add(Door(5, 1, "d1"));
            S<IAccDoor>().Add(Door(5, 2, "d2"));
            // One link row per door, each with the door's id and number, device 5 and the level's
            // segment.
            var groups = Rows(S<IAccDoor>().GetList("")).Cast<DataRow>().Select(r => new AccLevelsetDoorGroup {
                acclevelset_id = level, accdoor_id = Convert.ToInt32(r["id"]), accdoor_device_id = 5,
                accdoor_no_exp = Convert.ToInt32(r["door_no"]), level_timeseg_id = seg }).ToList();
            Assert.IsTrue(S<IAccLevelsetDoorGroup>().AccLevelsetDoorGroup_Addnew(groups));
            // The level model lists its doors as device_door. Device 5 with door 2 gives "5_2".
            CollectionAssert.AreEquivalent(new[] { "5_1", "5_2" }, ((AccLevelset)D<IAccLevelset>().GetModel(level)).device_door_exp);
            AccLevelsetDoorGroup group = D<IAccLevelsetDoorGroup>().GetModel(Id(S<IAccLevelsetDoorGroup>().GetList("accdoor_no_exp=2")));
            group.accdoor_no_exp = 3;
            Assert.IsTrue(S<IAccLevelsetDoorGroup>().Update(group));
            // Changing the link's door number to 3 changes the level's list to "5_3", so the list
            // is built from the link rows.
            CollectionAssert.AreEquivalent(new[] { "5_1", "5_3" }, ((AccLevelset)D<IAccLevelset>().GetModel(level)).device_door_exp);

            Assert.IsTrue(S<IAccLevelsetEmp>().AccLevelsetEmp_Addnew(new List<AccLevelsetEmp> {
                new AccLevelsetEmp { acclevelset_id = level, employee_id = 11 }, new AccLevelsetEmp { acclevelset_id = level, employee_id = 12 } }));
            // Sorted text, so the result does not depend on insert order.
            Assert.AreEqual("11,12", Col(S<IAccLevelsetEmp>().GetList("acclevelset_id=" + level), "employee_id"));
        }

        [TestMethod]
        public void AccessLevelsTimeSegmentIsInUseByADoorALevelOrAFirstOpen()
        {
            IAccTimeseg segs = S<IAccTimeseg>();
            // Four segments, each used in a different way except d, which nothing references.
            int byDoor = AddTimeseg("a"), byLevel = AddTimeseg("b"), byFirst = AddTimeseg("c"), free = AddTimeseg("d");
            AccDoor door = Door(1, 1, "d");
            door.long_open_id = byDoor;
            S<IAccDoor>().Add(door);
            S<IAccLevelset>().Add(new AccLevelset { level_name = "L", level_timeseg_id = byLevel });
            // Only the rule's segment counts here. The door id it names plays no part in the
            // check.
            S<IAccFirstOpen>().Add(new AccFirstOpen { door_id = 1, timeseg_id = byFirst });
            Assert.IsTrue(segs.IsUsing(byDoor));
            Assert.IsTrue(segs.IsUsing(byLevel));
            Assert.IsTrue(segs.IsUsing(byFirst));
            Assert.IsFalse(segs.IsUsing(free));
        }

        [TestMethod]
        public void AccessLevelsLevelDataListsEmployeesWithLevelAndTimeSegment()
        {
            int seg = AddTimeseg("Night");
            S<IAccLevelset>().Add(new AccLevelset { level_name = "Guards", level_timeseg_id = seg });
            int level = Id(S<IAccLevelset>().GetList(""));
            S<IUserInfo>().Add(User("55"));
            int user = S<IUserInfo>().GetUserID("55");
            S<IAccLevelsetEmp>().Add(new AccLevelsetEmp { acclevelset_id = level, employee_id = user });
            // Single requires exactly one row, so the list joins level, segment and user without
            // producing duplicates.
            DataRow row = Rows(S<ILevelDataClass>().GetList()).Cast<DataRow>().Single();
            Assert.AreEqual("Guards", row["level_name"]);
            Assert.AreEqual("Night", row["timeseg_name"]);
            Assert.AreEqual("55", row["Badgenumber"]);
            Assert.AreEqual("C55", row["CardNo"]);
        }

        [TestMethod]
        public void DoorRulesAntibackInterlockAndLinkageAreDeletedByDevice()
        {
            S<IAccAntiback>().Add(new AccAntiback { device_id = 3, AntibackType = 2, one_mode = true });
            // A second device's rule, which must survive deleting by device 3.
            S<IAccAntiback>().Add(new AccAntiback { device_id = 4, AntibackType = 1 });
            S<IAccInterlock>().Add(new AccInterlock { device_id = 3, InterlockType = 1, two_mode = true });
            S<IAccLinkAgeIo>().Add(new AccLinkAgeIo { device_id = 3, linkage_name = "alarm", out_address = 2 });
            AccAntiback ab = D<IAccAntiback>().DataConvert(Rows(S<IAccAntiback>().GetList("device_id=3"))[0]);
            // two_mode was never set and so stays false.
            Assert.IsTrue(ab.one_mode && !ab.two_mode && ab.AntibackType == 2);
            AccInterlock il = D<IAccInterlock>().DataConvert(Rows(S<IAccInterlock>().GetList(""))[0]);
            Assert.IsTrue(il.two_mode && il.InterlockType == 1);
            Assert.IsTrue(S<IAccLinkAgeIo>().Exists("alarm"));

            Assert.IsTrue(S<IAccAntiback>().DeleteByDevID(3));
            Assert.IsTrue(S<IAccInterlock>().DeleteByDevID(3));
            Assert.IsTrue(S<IAccLinkAgeIo>().DeleteByDevID(3));
            // The remaining row is read by its device_id, which must be 4.
            Assert.AreEqual(4, Id(S<IAccAntiback>().GetList(""), "device_id"));
            Assert.AreEqual(1, Rows(S<IAccAntiback>().GetList("")).Count);
            Assert.AreEqual(0, Rows(S<IAccInterlock>().GetList("")).Count);
            Assert.IsFalse(S<IAccLinkAgeIo>().Exists("alarm"));
        }

        [TestMethod]
        public void DoorRulesFirstOpenWithItsEmployees()
        {
            S<IAccFirstOpen>().Add(new AccFirstOpen { door_id = 2, timeseg_id = 9 });
            int first = Id(S<IAccFirstOpen>().GetList("door_id=2"));
            IAccFirstOpenEmp emps = S<IAccFirstOpenEmp>();
            // A list add returns 1 rather than the number of rows. The third employee points at a
            // rule id that does not exist, so it is untouched by the deletes for the first rule.
            Assert.AreEqual(1, emps.Add(new List<AccFirstOpenEmp> {
                new AccFirstOpenEmp { accfirstopen_id = first, employee_id = 21 }, new AccFirstOpenEmp { accfirstopen_id = first, employee_id = 22 },
                new AccFirstOpenEmp { accfirstopen_id = first + 1, employee_id = 23 } }));
            Assert.AreEqual(2, Rows(emps.GetList("accfirstopen_id=" + first)).Count);
            // Removes employee 21 only. DeleteByOpenID then removes 22, leaving 23.
            Assert.IsTrue(emps.DeleteByUserAndOpenID(21, first));
            Assert.IsTrue(emps.DeleteByOpenID(first));
            Assert.AreEqual(23, Id(emps.GetList(""), "employee_id"));
            Assert.IsTrue(S<IAccFirstOpen>().Delete(first));
            Assert.AreEqual(0, Rows(S<IAccFirstOpen>().GetList("")).Count);
        }

        [TestMethod]
        public void DoorRulesFirstOpenDeletedByDoorOrTimeSegmentTakeTheirEmployees()
        {
            // Rule 1 has door 2 and time segment 2, rule 2 door 1 and segment 1, so taking the door or
            // segment id for a rule id would remove the other rule's employees.
            IAccFirstOpen rules = S<IAccFirstOpen>();
            // On a fresh database these get ids 1 and 2, which the employee rows below refer to.
            rules.Add(new AccFirstOpen { door_id = 2, timeseg_id = 2 });
            rules.Add(new AccFirstOpen { door_id = 1, timeseg_id = 1 });
            IAccFirstOpenEmp emps = S<IAccFirstOpenEmp>();
            emps.Add(new List<AccFirstOpenEmp> {
                new AccFirstOpenEmp { accfirstopen_id = 1, employee_id = 10 }, new AccFirstOpenEmp { accfirstopen_id = 2, employee_id = 20 } });
            // Door 1 belongs to rule 2, so its employee 20 must go while employee 10 of rule 1
            // stays.
            Assert.IsTrue(rules.DeleteByDoorId(1));
            Assert.AreEqual("10", Col(emps.GetList(""), "employee_id"));
            // Segment 2 belongs to rule 1, so employee 10 goes too, and both tables end up empty.
            Assert.IsTrue(rules.DeleteByTimeId(2));
            Assert.AreEqual(0, Rows(emps.GetList("")).Count);
            Assert.AreEqual(0, Rows(rules.GetList("")).Count);
        }

        [TestMethod]
        public void DoorRulesMultiCardGroupSetAndEmployeeGroup()
        {
            S<IAccMorecardset>().Add(new AccMorecardset { door_id = 2, comb_name = "two of us" });
            int set = Id(S<IAccMorecardset>().GetList(""));
            S<IAccMorecardempGroup>().Add(new AccMorecardempGroup { group_name = "managers" });
            int group = Id(S<IAccMorecardempGroup>().GetList(""));
            UserInfo u = User("31");
            u.MorecardGroupId = group;
            S<IUserInfo>().Add(u);
            // Acount counts the users in the group, so the user added with this group id gives 1.
            Assert.AreEqual(1, ((AccMorecardempGroup)D<IAccMorecardempGroup>().GetModel(group)).Acount);

            IAccMorecardGroup links = S<IAccMorecardGroup>();
            Assert.AreEqual(1, links.Add(new AccMorecardGroup { comb_id = set, group_id = group, opener_number = 2 }));
            DataRow link = Rows(links.GetList("comb_id=" + set))[0];
            Assert.AreEqual(2, Convert.ToInt32(link["opener_number"]));
            Assert.IsTrue(links.Exists(link["id"].ToString()));
            // Removing the group's links also removes the multi-card set that used them, as the
            // last check expects.
            Assert.IsTrue(links.DeleteByGroupID(group));
            Assert.AreEqual(0, Rows(links.GetList("")).Count);
            Assert.IsFalse(S<IAccMorecardset>().Exists(set));
        }

        [TestMethod]
        public void DevicesAreCountedAndFoundByIP()
        {
            IMachines machines = S<IMachines>();
            Assert.AreEqual(1, machines.Add(new Machines { MachineAlias = "gate", IP = "10.0.0.5", Port = 4370, area_id = 2 }));
            Assert.AreEqual(1, machines.Add(new Machines { MachineAlias = "lift", IP = "10.0.0.6", Port = 4370 }));
            Assert.IsTrue(machines.ExistsIP("10.0.0.5"));
            // The second argument adds a where clause, here excluding the device itself, so only
            // another device with the same IP would count.
            Assert.IsFalse(machines.ExistsIP("10.0.0.5", "MachineAlias<>'gate'"));
            Assert.IsTrue(machines.Exists("lift"));
            // An empty filter counts every device.
            Assert.AreEqual(2, machines.MachineCount(""));
            Assert.AreEqual(1, machines.MachineCount("area_id=2"));
        }

        [TestMethod]
        public void DeviceCommandsOlderThanAMonthAndDoneAreCleared()
        {
            IDevCmds cmds = S<IDevCmds>();
            cmds.Add(new DevCmds { SN_id = 1, CmdContent = "old done", status = 1, CmdCommitTime = DateTime.Now.AddMonths(-2) });
            cmds.Add(new DevCmds { SN_id = 1, CmdContent = "old open", status = 0, CmdCommitTime = DateTime.Now.AddMonths(-2) });
            cmds.Add(new DevCmds { SN_id = 1, CmdContent = "new done", status = 1, CmdCommitTime = DateTime.Now.AddDays(-3) });
            // Clear removes only commands that are both done (status 1) and more than a month old.
            // The open old one and the recent done one stay.
            cmds.Clear();
            Assert.AreEqual("new done,old open", Col(cmds.GetList(""), "CmdContent"));
        }

        [TestMethod]
        public void LogsMonitorLogAddedAsAListAndDeletedAll()
        {
            IAccMonitorLog log = S<IAccMonitorLog>();
            // The second entry has no time set, and only the first is read back.
            log.Add(new List<AccMonitorLog> {
                new AccMonitorLog { pin = "1", description = "door open", state = 1, event_type = 8, time = new DateTime(2024, 1, 2, 3, 4, 5) },
                new AccMonitorLog { pin = "2", description = "denied", event_type = 22 } });
            AccMonitorLog m = D<IAccMonitorLog>().DataConvert(Rows(log.GetList("pin='1'"))[0]);
            Assert.AreEqual("door open", m.description);
            Assert.AreEqual(8, m.event_type);
            Assert.AreEqual(new DateTime(2024, 1, 2, 3, 4, 5), m.time);
            Assert.AreEqual(2, Rows(log.GetList("")).Count);
            Assert.IsTrue(log.DeleteAll());
            Assert.AreEqual(0, Rows(log.GetList("")).Count);
        }

        [TestMethod]
        public void LogsCheckInAndOut()
        {
            ICheckInOut punches = S<ICheckInOut>();
            Assert.AreEqual(1, punches.Add(new CheckInOut { USERID = 4, CHECKTIME = new DateTime(2024, 3, 1, 9, 0, 0), CHECKTYPE = "I", sn = "S1" }));
            // The list add gives user 4 a second punch, so two rows match that user.
            punches.Add(new List<CheckInOut> { new CheckInOut { USERID = 4, CHECKTYPE = "O" }, new CheckInOut { USERID = 5, CHECKTYPE = "I" } });
            Assert.AreEqual(2, Rows(punches.GetList("USERID=4")).Count);
            CheckInOut c = D<ICheckInOut>().DataConvert(Rows(punches.GetList("CHECKTYPE='I' and USERID=4"))[0]);
            Assert.AreEqual(new DateTime(2024, 3, 1, 9, 0, 0), c.CHECKTIME);
            Assert.AreEqual("S1", c.sn);
            // Delete takes a USERID and removes both of user 4's punches, leaving user 5's.
            Assert.IsTrue(punches.Delete(4));
            Assert.IsFalse(punches.Exists(4));
            Assert.IsTrue(punches.Exists(5));
        }

        [TestMethod]
        public void LogsAlarmSystemAndActionLogs()
        {
            IAlarmLog alarms = S<IAlarmLog>();
            Assert.AreEqual(1, alarms.Add(new AlarmLog { Operator = "op", EnrollNumber = "9", AlarmType = 3, LogTime = new DateTime(2024, 2, 2) }));
            // Id reads the AlarmType column here, and the value checked is the stored type 3.
            Assert.AreEqual(3, Id(alarms.GetList("EnrollNumber='9'"), "AlarmType"));
            ISystemLog system = S<ISystemLog>();
            Assert.AreEqual(1, system.Add(new SystemLog { Operator = "op", LogDescr = "started", LogTag = 1, LogTime = DateTime.Now }));
            // The system log's key column is upper-case ID.
            SystemLog log = D<ISystemLog>().GetModel(Id(system.GetList(""), "ID"));
            Assert.AreEqual("started", log.LogDescr);
            Assert.AreEqual((short)1, log.LogTag);
            IActionLog actions = S<IActionLog>();
            Assert.AreEqual(1, actions.Add(new ActionLog { user_id = 1, object_repr = "door 1", action_flag = 2, change_message = "renamed", action_time = DateTime.Now }));
            ActionLog a = D<IActionLog>().GetModel(Id(actions.GetList("")));
            Assert.AreEqual("renamed", a.change_message);
            Assert.AreEqual(2, a.action_flag);
        }

        [TestMethod]
        public void LogsDatabaseBackup()
        {
            IDbBackUpLog backups = S<IDbBackUpLog>();
            Assert.AreEqual(1, backups.Add(new DbBackUpLog { user_id = 1, imflag = true, successflag = "ok", starttime = new DateTime(2024, 4, 4, 4, 4, 4) }));
            DbBackUpLog b = D<IDbBackUpLog>().GetModel(Id(backups.GetList("")));
            Assert.IsTrue(b.imflag);
            Assert.AreEqual("ok", b.successflag);
            Assert.AreEqual(new DateTime(2024, 4, 4, 4, 4, 4), b.starttime);
            Assert.IsTrue(backups.Delete(b.id));
            Assert.IsFalse(backups.Exists(b.id));
        }

        [TestMethod]
        public void LogsAttendanceParameterByName()
        {
            IAttParam att = S<IAttParam>();
            att.Add(new AttParam { PARANAME = "MinsLate", PARATYPE = "1", PARAVALUE = "10" });
            Assert.IsTrue(att.Exists("MinsLate"));
            // Update finds the row by PARANAME, not by an id.
            Assert.IsTrue(att.Update(new AttParam { PARANAME = "MinsLate", PARATYPE = "1", PARAVALUE = "15" }));
            // GetModel also has an overload that looks up by parameter name.
            Assert.AreEqual("15", ((AttParam)D<IAttParam>().GetModel("MinsLate")).PARAVALUE);
            Assert.IsTrue(att.Delete("MinsLate"));
            Assert.IsFalse(att.Exists("MinsLate"));
        }

        [TestMethod]
        public void AuthUserPasswordIsStoredEncryptedAndReadBackPlain()
        {
            IAuthUser users = S<IAuthUser>();
            Assert.AreEqual(1, users.Add(new AuthUser { username = "boss", password = "s3cret", RoleID = 2, last_login = DateTime.Now }));
            DataRow raw = Rows(users.GetList("username='boss'"))[0];
            Assert.AreNotEqual("s3cret", raw["password"].ToString());
            // GetModel by id and by user name both return the decrypted password.
            Assert.AreEqual("s3cret", ((AuthUser)D<IAuthUser>().GetModel(Convert.ToInt32(raw["id"]))).password);
            Assert.AreEqual("s3cret", ((AuthUser)D<IAuthUser>().GetModel("boss")).password);
            Assert.IsTrue(users.Exists("boss"));
            Assert.IsTrue(users.ExistsRoleID(2));
        }

        [TestMethod]
        public void AuthGroupsPermissionsAndGroupPermissions()
        {
            Assert.AreEqual(1, S<IAuthGroup>().Add(new AuthGroup { name = "admins", Permission = "all" }));
            int group = Id(S<IAuthGroup>().GetList("name='admins'"));
            Assert.AreEqual(1, S<IAuthPermission>().Add(new AuthPermission { name = "Open door", codename = "door_open", content_type_id = 3 }));
            int perm = Id(S<IAuthPermission>().GetList("codename='door_open'"));
            Assert.AreEqual(1, S<IAuthGroupPermissions>().Add(new AuthGroupPermissions { group_id = group, permission_id = perm }));
            DataRow gp = Rows(S<IAuthGroupPermissions>().GetList("group_id=" + group))[0];
            Assert.AreEqual(perm, Convert.ToInt32(gp["permission_id"]));
            // Update is keyed on the row's id and moves the link to another permission.
            Assert.IsTrue(S<IAuthGroupPermissions>().Update(new AuthGroupPermissions { id = Convert.ToInt32(gp["id"]), group_id = group, permission_id = perm + 1 }));
            Assert.AreEqual(perm + 1, Convert.ToInt32(Rows(S<IAuthGroupPermissions>().GetList("group_id=" + group))[0]["permission_id"]));
            Assert.IsTrue(S<IAuthGroupPermissions>().Delete(Convert.ToInt32(gp["id"])));
            Assert.IsTrue(S<IAuthGroup>().Delete(group));
            Assert.IsFalse(S<IAuthGroup>().Exists(group));
        }

        [TestMethod]
        public void AuthAreaAdministrators()
        {
            IAreaAdmin admins = S<IAreaAdmin>();
            Assert.AreEqual(1, admins.Add(new AreaAdmin { user_id = 1, area_id = 10 }));
            Assert.AreEqual(1, admins.Add(new AreaAdmin { user_id = 1, area_id = 11 }));
            Assert.AreEqual(1, admins.Add(new AreaAdmin { user_id = 2, area_id = 10 }));
            // Area 11 and user 2 each had one row. Afterwards only user 1's area 10 remains.
            Assert.IsTrue(admins.DeleteByAreaID(11));
            Assert.IsTrue(admins.DeleteByUserID(2));
            AreaAdmin left = D<IAreaAdmin>().DataConvert(Rows(admins.GetList(""))[0]);
            Assert.AreEqual(10, left.area_id);
            Assert.AreEqual(1, Rows(admins.GetList("")).Count);
        }

        [TestMethod]
        public void MapsWithADoorPosition()
        {
            Assert.AreEqual(1, S<IAccMap>().Add(new AccMap { map_name = "floor 1", map_path = "f1.png", width = 800, height = 600 }));
            int map = Id(S<IAccMap>().GetList(""));
            Assert.IsTrue(S<IAccMap>().Exists("floor 1"));
            IAccMapdoorpos pos = S<IAccMapdoorpos>();
            Assert.AreEqual(1, pos.Add(new AccMapdoorpos { map_id = map, map_door_id = 4, left = 30, top = 40, width = 20 }));
            AccMapdoorpos p = D<IAccMapdoorpos>().GetModel(Id(pos.GetList("map_id=" + map)));
            Assert.AreEqual(30, p.left);
            Assert.AreEqual(40, p.top);
            Assert.AreEqual(4, p.map_door_id);
            // The door positions on the map are deleted before the map itself.
            Assert.IsTrue(pos.DeleteByMapID(map));
            Assert.IsTrue(S<IAccMap>().Delete(map));
            Assert.IsFalse(S<IAccMap>().Exists("floor 1"));
        }

        [TestMethod]
        public void HarmlessMistakesAMissingNameAndAnEmptyIdList()
        {
            S<IAccDoor>().Add(Door(1, 1, "d"));
            Assert.IsFalse(S<IAccDoor>().Exists("nope"));
            Assert.IsFalse(S<IMachines>().Exists("nope"));
            // An empty list or one with no usable id deletes nothing and gives false. The door
            // count after that stays 1.
            Assert.IsFalse(S<IAccDoor>().DeleteList(""));
            Assert.IsFalse(S<IAccDoor>().DeleteList(" , x"));
            Assert.AreEqual(1, Rows(S<IAccDoor>().GetList("")).Count);
        }
    }

    [TestClass]
    public class DataLayerOleDbTests : DataLayerTests
    {
        protected override PluginBase NewPlugin() { return new OleDalPlug(); }
        /// <summary>
        /// Jet 4.0 provider with the temp file as its data source.
        /// </summary>
        protected override string ConnectionStringFor(string file) { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file; }
        /// <summary>
        /// Both helpers keep their connection string in static fields, read here after a change.
        /// </summary>
        protected override string[] HelperStrings() { return new[] { DbHelperOleDb.connectionString, DbHelperOleDbEx.ConnectionString }; }
    }

    /// <summary>
    /// The SQL Server plug-in, plus the paths that only 003 has.
    /// </summary>
    [TestClass]
    public class DataLayerSqlServerTests : DataLayerTests
    {
        protected override PluginBase NewPlugin() { return new SqlDalPlug(); }
        // The ADODB bulk adds turn this into an OLE DB string by replacing this exact text.
        protected override string ConnectionStringFor(string file) { return "Data Source=localhost;Database=" + file + ";Integrated Security=false;User ID=sa;Password="; }
        /// <summary>
        /// The SQL Server plug-in's two helpers, read in the same order as for OLE DB.
        /// </summary>
        protected override string[] HelperStrings() { return new[] { DbHelperSQL.connectionString, DbHelperSqlDbEx.ConnectionString }; }

        [TestMethod]
        public void GetListTopTakesTheFirstRowsInTheGivenOrder()
        {
            // Adds four users in one list call.
            S<IUserInfo>().Add(new List<UserInfo> { User("1"), User("2"), User("3"), User("4") });
            // Excluding 4 and sorting by badge descending gives 3, 2, 1, and the top 2 are "3,2".
            // Col is not sorted, so the query's order is what is checked.
            Assert.AreEqual("3,2", Col(D<IUserInfo>().GetList(2, "Badgenumber<>'4'", "Badgenumber desc"), "Badgenumber", false));
            S<IMachines>().Add(new Machines { MachineAlias = "a", IP = "1" });
            S<IMachines>().Add(new Machines { MachineAlias = "b", IP = "2" });
            // ID desc puts the later machine b first, and top 1 keeps only it.
            Assert.AreEqual("b", Col(D<IMachines>().GetList(1, "", "ID desc"), "MachineAlias", false));
        }

        [TestMethod]
        public void AddWithoutClosingKeepsTheConnectionOpenUntilAnAddThatCloses()
        {
            // Add with a second argument says whether to close the shared connection afterwards.
            // The log and punch services share that one connection.
            dynamic log = D<IAccMonitorLog>(), punches = D<ICheckInOut>();
            string first = App.ConnectionString;
            // Passing false leaves the connection open on the first file.
            Assert.AreEqual(1, log.Add(new AccMonitorLog { pin = "1" }, false));
            punches.Add(new CheckInOut { USERID = 1 }, false);
            // The kept connection still points at the first file; the add that closes it goes there too.
            App.ConnectionString = ConnectionStringFor(NewFile());
            // Goes to the first file over the kept connection, then closes it.
            Assert.AreEqual(1, log.Add(new AccMonitorLog { pin = "2" }, true));
            // With the shared connection closed by the log's add, this opens a new one on the new
            // file.
            punches.Add(new CheckInOut { USERID = 2 }, false);
            punches.Add(new CheckInOut { USERID = 3 }, true);
            // By now the connection follows the new string, so pin 3 lands in the new file.
            Assert.AreEqual(1, log.Add(new AccMonitorLog { pin = "3" }, true));

            // New file: log has only pin 3, and punches have users 2 and 3.
            Assert.AreEqual("3", Col(S<IAccMonitorLog>().GetList(""), "pin"));
            Assert.AreEqual("2,3", Col(S<ICheckInOut>().GetList(""), "USERID"));
            App.ConnectionString = first;
            // First file: log has pins 1 and 2, and punches have only user 1.
            Assert.AreEqual("1,2", Col(S<IAccMonitorLog>().GetList(""), "pin"));
            Assert.AreEqual("1", Col(S<ICheckInOut>().GetList(""), "USERID"));
        }

        [TestMethod]
        public void InitTableTruncatesSoIdsStartAgainAtOne()
        {
            S<IAccDoor>().Add(Door(1, 1, "a"));
            S<IAccDoor>().Add(Door(1, 2, "b"));
            // InitTable is not on the interface, so it is called through dynamic.
            D<IAccDoor>().InitTable();
            Assert.AreEqual(0, Rows(S<IAccDoor>().GetList("")).Count);
            S<IAccDoor>().Add(Door(1, 3, "c"));
            // The id is 1 again after two earlier rows, so the table was truncated and its
            // identity reset rather than just emptied.
            Assert.AreEqual(1, Id(S<IAccDoor>().GetList("")));
        }

        [TestMethod]
        public void UserInfoListIsAddedAsOneBatch()
        {
            UserInfo odd = User("2");
            // The apostrophe, zero privilege and binary photo check that the batch quotes text and
            // carries bytes and zero values correctly.
            odd.Name = "O'Neil";
            odd.Privilege = 0;
            odd.Photo = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 };
            // The batch add of two users gives 1, not 2.
            Assert.AreEqual(1, S<IUserInfo>().Add(new List<UserInfo> { User("1"), odd }));
            DataRowCollection rows = Rows(S<IUserInfo>().GetList(""));
            Assert.AreEqual(2, rows.Count);
            UserInfo u = D<IUserInfo>().GetModel(S<IUserInfo>().GetUserID("2"));
            Assert.AreEqual("O'Neil", u.Name);
            Assert.AreEqual("C2", u.CardNo);
            CollectionAssert.AreEqual(odd.Photo, u.Photo);
            // User 1 keeps privilege 14 while user 2 got 0, so values from one row of the batch do
            // not carry over to another.
            Assert.AreEqual(14, ((UserInfo)D<IUserInfo>().GetModel(S<IUserInfo>().GetUserID("1"))).Privilege);
        }
    }
}
