/*
 * Sets up a local ServerTest.db from the schema script on first run, then adds a role, a user with
 * that role, a device and a probe on that device, and prints one successful login, one failed
 * login and the names read back.
 */
#:project ../src/ServerTest.csproj
#:property Nullable=disable
// 示例调用方，从仓库根目录运行
using Microsoft.Data.Sqlite;
using ServerTestBLL;
using ServerTestDAL;
using ServerTestModel;
using System;
using System.IO;

// This check and DBHelper's default connection string both use paths relative to the working
// directory, so the script runs only when that file is missing there.
if (!File.Exists("ServerTest.db"))
{
    using (SqliteConnection conn = new SqliteConnection(DBHelper.ConnectionString))
    {
        conn.Open();
        SqliteCommand cmd = conn.CreateCommand();
        cmd.CommandText = File.ReadAllText("src/ServerTest.sql");
        cmd.ExecuteNonQuery();
    }
}
int roleId = RoleInfoBLL.AddRoleInfo(new RoleInfo { RoleName = "管理员" });
UserInfoBLL.AddUser(new UserInfo { LoginId = "admin", LoginPwd = "123456", UserName = "张三", RoleId = roleId });
UserInfo user = null;
Console.WriteLine("用正确密码登录: " + UserInfoBLL.Login("admin", "123456", ref user) + " " + user.UserName);
Console.WriteLine("用错误密码登录: " + UserInfoBLL.Login("admin", "654321", ref user));
int deviceId = DeviceInfoBLL.AddDeviceInfo(new DeviceInfo { DeviceName = "一号设备" });
int probeId = ProbeInfoBLL.AddProbeInfo(new ProbeInfo { ProbeName = "温度探头", DeviceId = deviceId });
Console.WriteLine("设备: " + DeviceInfoBLL.GetDeviceInfoByID(deviceId).DeviceName + "，探头: " + ProbeInfoBLL.GetProbeInfoByID(probeId).ProbeName);
