/*
 * xUnit tests that drive each BLL class against a throwaway SQLite file. The constructor points
 * the static DBHelper.ConnectionString at a new temp file and loads the schema script into it, and
 * Dispose removes the file, so every test starts from an empty database. Each test adds rows, then
 * checks the returned IDs through updates, lookups, filtered queries and deletes.
 */
using Microsoft.Data.Sqlite;
using ServerTestBLL;
using ServerTestDAL;
using ServerTestModel;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ServerTestTests
{
    /// <summary>
    /// 通过BLL测试每个作业；每个测试用src/ServerTest.sql新建一个数据库文件（同一个类中的测试不并行）
    /// </summary>
    public class BLLTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, and SQLite opens a zero-length file as a new
        /// database, so the schema script can fill it. xUnit builds a new instance per test, so
        /// each test gets its own path.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        public BLLTests()
        {
            // Must be set before the schema runs and before any DBHelper call, since every
            // DBHelper call reads this static field.
            DBHelper.ConnectionString = "Data Source=" + path;
            using (SqliteConnection conn = new SqliteConnection(DBHelper.ConnectionString))
            {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                // This relative path expects the test output folder to sit four levels below the
                // repository root.
                cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../src/ServerTest.sql"));
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open; clearing the pools releases them so the
            // delete can succeed.
            SqliteConnection.ClearAllPools();
            File.Delete(path);
        }

        [Fact]
        public void Login()
        {
            UserInfoBLL.AddUser(new UserInfo { LoginId = "admin", LoginPwd = "123", UserName = "Admin" });
            UserInfo user = null;
            Assert.True(UserInfoBLL.Login("admin", "123", ref user));
            Assert.Equal("Admin", user.UserName);
            // A wrong password and then an unknown login both return false; after the unknown
            // login the ref user is null.
            Assert.False(UserInfoBLL.Login("admin", "321", ref user));
            Assert.False(UserInfoBLL.Login("nobody", "123", ref user));
            Assert.Null(user);
        }

        [Fact]
        public void Users()
        {
            // RoleId 1 and 2 only separate the two users for the RoleId = 2 filter below; no
            // RoleInfo rows are added.
            int a = UserInfoBLL.AddUser(new UserInfo { LoginId = "a", RoleId = 1 });
            int b = UserInfoBLL.AddUser(new UserInfo { LoginId = "b", RoleId = 2 });
            Assert.True(UserInfoBLL.UpdateUserInfo(new UserInfo { ID = b, LoginId = "c", RoleId = 2 }));
            Assert.Equal("c", UserInfoBLL.GetUserById(b).LoginId);
            Assert.Equal(a, UserInfoBLL.GetUserByLoginID("a").ID);
            Assert.Equal(b, UserInfoBLL.GetUserByWhere("RoleId = 2").Single().ID);
            Assert.True(UserInfoBLL.DeleteUser(a));
            Assert.Equal(b, UserInfoBLL.GetUserAll().Single().ID);
        }

        [Fact]
        public void Roles()
        {
            int a = RoleInfoBLL.AddRoleInfo(new RoleInfo { RoleName = "a" });
            int b = RoleInfoBLL.AddRoleInfo(new RoleInfo { RoleName = "b" });
            Assert.True(RoleInfoBLL.UpdateRoleInfo(new RoleInfo { ID = b, RoleName = "c" }));
            Assert.Equal("c", RoleInfoBLL.GetRoleInfoById(b).RoleName);
            Assert.Equal(a, RoleInfoBLL.GetRoleInfoByRoleName("a").ID);
            Assert.Equal(a, RoleInfoBLL.GetRoleInfoByWhere("RoleName = 'a'").Single().ID);
            // With top 1, an empty filter and ID descending, only b, the later insert, should come
            // back from a and b.
            Assert.Equal(b, RoleInfoBLL.GetRoleInfoByWhere(1, "", "ID", "desc").Single().ID);
            Assert.True(RoleInfoBLL.DeleteRole(a));
            Assert.Equal(b, RoleInfoBLL.GetRoleInfoAll().Single().ID);
        }

        [Fact]
        public void SystemFunctions()
        {
            int root = SysFunBLL.AddSysFun(new SysFun { DisplayName = "a" });
            int child = SysFunBLL.AddSysFun(new SysFun { DisplayName = "b", ParentNodeId = root });
            Assert.True(SysFunBLL.UpdateSysFun(new SysFun { NodeId = child, DisplayName = "c", ParentNodeId = root }));
            Assert.Equal("c", SysFunBLL.GetSysFunById(child).DisplayName);
            // root was added with ParentNodeId left at 0, so it is the only node matching this
            // filter.
            Assert.Equal(root, SysFunBLL.GetSysFunByWhere("ParentNodeId = 0").Single().NodeId);
            Assert.Equal(child, SysFunBLL.GetSysFunByParentNodeId(root).Single().NodeId);
            Assert.True(SysFunBLL.DeleteSysFun(child));
            Assert.Equal(root, SysFunBLL.GetSysFunAll().Single().NodeId);
        }

        /// <summary>
        /// 按角色和父节点只取该角色在该层的权限
        /// </summary>
        [Fact]
        public void RoleRights()
        {
            int root = SysFunBLL.AddSysFun(new SysFun { DisplayName = "a" });
            int child = SysFunBLL.AddSysFun(new SysFun { DisplayName = "b", ParentNodeId = root });
            int a = RoleRightBLL.AddRoleRight(new RoleRight { RoleId = 1, NodeId = child });
            int b = RoleRightBLL.AddRoleRight(new RoleRight { RoleId = 2, NodeId = child });
            RoleRightBLL.AddRoleRight(new RoleRight { RoleId = 1, NodeId = root });
            // For role 1 under root only right a qualifies: b belongs to role 2, and the role 1
            // right on root sits at the level above, since root's parent is 0.
            Assert.Equal(a, RoleRightBLL.GetRoleRightByRoleIdAndParentNodeId(1, root).Single().ID);
            Assert.True(RoleRightBLL.UpdateRoleRight(new RoleRight { ID = b, RoleId = 3, NodeId = child }));
            Assert.Equal(3, RoleRightBLL.GetRoleRightByID(b).RoleId);
            // b now belongs to role 3, which leaves a and the root right for role 1.
            Assert.Equal(2, RoleRightBLL.GetRoleRightByWhere("RoleId = 1").Count);
            Assert.True(RoleRightBLL.DeleteRoleRight(a));
            // Three rights were added and one deleted.
            Assert.Equal(2, RoleRightBLL.GetRoleRightAll().Count);
        }

        /// <summary>
        /// 带前几条、排序的条件查询；按不存在的ID查询得null
        /// </summary>
        [Fact]
        public void Devices()
        {
            int a = DeviceInfoBLL.AddDeviceInfo(new DeviceInfo { DeviceName = "a" });
            int b = DeviceInfoBLL.AddDeviceInfo(new DeviceInfo { DeviceName = "b" });
            int c = DeviceInfoBLL.AddDeviceInfo(new DeviceInfo { DeviceName = "c" });
            // The IDs run a < b < c; ID < c keeps a and b, descending order puts b first, and top
            // 1 keeps only b.
            Assert.Equal(b, DeviceInfoBLL.GetDeviceInfoByWhere(1, "ID < " + c, "ID", "desc").Single().ID);
            Assert.True(DeviceInfoBLL.UpdateDeviceInfo(new DeviceInfo { ID = b, DeviceName = "d" }));
            Assert.Equal("d", DeviceInfoBLL.GetDeviceInfoByID(b).DeviceName);
            Assert.Equal(a, DeviceInfoBLL.GetDeviceInfoByWhere("DeviceName = 'a'").Single().ID);
            Assert.True(DeviceInfoBLL.DeleteDeviceInfo(a));
            // A lookup by an ID that no longer exists returns null instead of throwing.
            Assert.Null(DeviceInfoBLL.GetDeviceInfoByID(a));
            Assert.Equal(2, DeviceInfoBLL.GetDeviceInfoAll().Count);
        }

        [Fact]
        public void Probes()
        {
            int a = ProbeInfoBLL.AddProbeInfo(new ProbeInfo { ProbeName = "a", DeviceId = 1 });
            int b = ProbeInfoBLL.AddProbeInfo(new ProbeInfo { ProbeName = "b", DeviceId = 2 });
            Assert.True(ProbeInfoBLL.UpdateProbeInfo(new ProbeInfo { ID = b, ProbeName = "c", DeviceId = 2 }));
            Assert.Equal("c", ProbeInfoBLL.GetProbeInfoByID(b).ProbeName);
            Assert.Equal(b, ProbeInfoBLL.GetProbeInfoByWhere("DeviceId = 2").Single().ID);
            Assert.True(ProbeInfoBLL.DeleteProbeInfo(a));
            Assert.Equal(b, ProbeInfoBLL.GetProbeInfoAll().Single().ID);
        }

        [Fact]
        public void UserDevices()
        {
            int a = UserDeviceBLL.AddUserDevice(new UserDevice { UserId = 1, DeviceId = 1 });
            int b = UserDeviceBLL.AddUserDevice(new UserDevice { UserId = 2, DeviceId = 1 });
            Assert.True(UserDeviceBLL.UpdateUserDevice(new UserDevice { ID = b, UserId = 2, DeviceId = 3 }));
            Assert.Equal(3, UserDeviceBLL.GetUserDeviceByID(b).DeviceId);
            Assert.Equal(b, UserDeviceBLL.GetUserDeviceByWhere("UserId = 2").Single().ID);
            Assert.True(UserDeviceBLL.DeleteUserDevice(a));
            Assert.Equal(b, UserDeviceBLL.GetUserDeviceAll().Single().ID);
        }
    }
}
