create table UserInfo (ID integer primary key autoincrement, LoginId text, LoginPwd text, UserName text, RoleId integer);
create table RoleInfo (ID integer primary key autoincrement, RoleName text);
create table SysFun (NodeId integer primary key autoincrement, DisplayName text, ParentNodeId integer);
create table RoleRight (ID integer primary key autoincrement, RoleId integer, NodeId integer);
create table DeviceInfo (ID integer primary key autoincrement, DeviceName text);
create table ProbeInfo (ID integer primary key autoincrement, ProbeName text, DeviceId integer);
create table UserDevice (ID integer primary key autoincrement, UserId integer, DeviceId integer);
