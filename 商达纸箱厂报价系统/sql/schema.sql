-- 商达纸箱厂报价系统 的数据库结构与第一个用户 (admin, 密码 admin)
CREATE TABLE bas_user (
    user_id nvarchar(50) NOT NULL PRIMARY KEY,
    user_name nvarchar(50),
    user_pwd nvarchar(50)
);
INSERT INTO bas_user (user_id, user_name, user_pwd) VALUES (N'admin', N'管理员', N'admin');
CREATE TABLE bas_userright (
    user_id nvarchar(50) NOT NULL,
    fform_ename nvarchar(50) NOT NULL,
    frun bit NOT NULL DEFAULT 0,
    fadd bit NOT NULL DEFAULT 0,
    fmodify bit NOT NULL DEFAULT 0,
    fdele bit NOT NULL DEFAULT 0,
    fprint bit NOT NULL DEFAULT 0,
    fcheck bit NOT NULL DEFAULT 0,
    fsearch bit NOT NULL DEFAULT 0,
    fbrowse bit NOT NULL DEFAULT 0
);
CREATE TABLE Firm (
    编号 nvarchar(50) NOT NULL PRIMARY KEY,
    中文简称 nvarchar(50),
    公司名称 nvarchar(50),
    英文名称 nvarchar(50),
    地址 nvarchar(50),
    电话 nvarchar(50),
    传真 nvarchar(50),
    扣扣 nvarchar(50),
    网址 nvarchar(50),
    邮箱 nvarchar(50),
    商标 image,
    默认毛利率 float DEFAULT 20,
    默认单位 nvarchar(50) DEFAULT N'毫米'
);
CREATE TABLE 客户 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 名称 nvarchar(50), 联系人 nvarchar(50), 电话 nvarchar(50), 地址 nvarchar(100));
CREATE TABLE 供应商 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 名称 nvarchar(50), 联系人 nvarchar(50), 电话 nvarchar(50), 地址 nvarchar(100));
CREATE TABLE 纸质 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 名称 nvarchar(50), 克重 float, 单价 float);
CREATE TABLE 楞型 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 名称 nvarchar(50), 系数 float);
CREATE TABLE 公式 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 名称 nvarchar(50), 公式 nvarchar(200), 备注 nvarchar(200));
CREATE TABLE 客户报价 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 日期 datetime, 客户 nvarchar(50), 品名 nvarchar(50), 长 float, 宽 float, 高 float, 公式 nvarchar(50), 纸质 nvarchar(50), 楞型 nvarchar(50), 数量 float, 单价 float, 金额 float);
CREATE TABLE 供应商报价 (编号 nvarchar(50) NOT NULL PRIMARY KEY, 日期 datetime, 供应商 nvarchar(50), 纸质 nvarchar(50), 楞型 nvarchar(50), 单价 float);
