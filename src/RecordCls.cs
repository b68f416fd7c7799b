/*
 * Plain data holders for a bookkeeping program: expense and income records, a user account with a
 * password check, a bank card with a balance, and two lookup items for usages and payment types.
 * They hold no references to one another; records name a card, usage and payment type only by
 * string. Each class except the records overrides ToString to return its identifying text, so
 * formatting the object shows that name, number or label.
 */
using System;

namespace Libs
{
    /// <summary>
    /// 支出记录类
    /// </summary>
    public class OutRecord
    {
        private int _id;
        /// <summary>
        /// Until assigned, both timestamps hold DateTime.MinValue, the default for DateTime fields,
        /// so a record built by either constructor has no meaningful time yet.
        /// </summary>
        private DateTime _OutTime;
        private DateTime _RecordTime;
        /// <summary>
        /// String fields start as empty strings, so reading a property before it is set yields ""
        /// rather than null.
        /// </summary>
        private string _OutType = "";
        private string _OutUsage = "";
        /// <summary>
        /// Amount is a decimal starting at zero, which keeps currency values exact instead of
        /// subject to binary floating-point rounding.
        /// </summary>
        private decimal _Amount = 0m;
        private string _BankCard = ""; 
        private string _Description = "";

        /// <summary>
        /// The parameterless constructor leaves ID at 0, so a caller must assign it before the
        /// record can be told apart from other new records.
        /// </summary>
        public OutRecord() { }

        /// <summary>
        /// Only the ID is set here; every other field keeps its initializer value.
        /// </summary>
        public OutRecord(int id) { _id = id; }

        /// <summary>
        /// 记录ID
        /// </summary>
        public int ID { get { return _id; } set { _id = value; } }

        /// <summary>
        /// 支出时间
        /// </summary>
        public DateTime OutTime { get { return _OutTime; } set { _OutTime = value; } }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get { return _RecordTime; } set { _RecordTime = value; } }

        /// <summary>
        /// 支付方式
        /// </summary>

        public string OutType { get { return _OutType; } set { _OutType = value; } }

        /// <summary>
        /// 用途
        /// </summary>
        public string OutUsage { get { return _OutUsage; } set { _OutUsage = value; } }

        /// <summary>
        /// 支出额
        /// </summary>
        public decimal Amount { get { return _Amount; } set { _Amount = value; } }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankCard { get { return _BankCard; } set { _BankCard = value; } }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get { return _Description; } set { _Description = value; } }
    }

    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// No initializers here, so these fields hold exactly what the constructor receives, null
        /// included.
        /// </summary>
        private UserRights _Right;
        private string _Name;
        private string _Password;

        /// <summary>
        /// Values are stored as given, without checks, so an empty or null name or password is
        /// accepted.
        /// </summary>
        public UserInfo(string name, string pwd, UserRights right)
        {
            _Name = name;
            _Password = pwd;
            _Right = right;      
        }
        /// <summary>
        /// 权限
        /// </summary>
        public UserRights Right { get { return _Right; } set { _Right = value; } }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Name { get { return _Name; } }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get { return _Password; } set { _Password = value; } }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="oldpwd">旧密码</param>
        /// <param name="newpwd">新密码</param>
        /// <returns>操作结果，如果旧密码输入错误则返回false</returns>
        public bool ChangePassword(string oldpwd, string newpwd)
        {
            // The != operator on strings compares ordinally and case-sensitively, so "Abc" does
            // not match "abc"; a null oldpwd matches only a null stored password.
            if (_Password != oldpwd)
                return false;

            // The new password is not checked, so empty or null values are stored as is.
            _Password = newpwd;
            return true;
        }

        public override string ToString()
        {
            // Returns the name, which is null if the user was constructed with a null name.
            return _Name;
        }
    }

    /// <summary>
    /// 收入记录类
    /// </summary>
    public class IncomRecord
    {
        /// <summary>
        /// Holds the same fields and defaults as OutRecord, with income-named time, type and usage
        /// properties in place of the expense ones.
        /// </summary>
        private int _id;
        private DateTime _IncomTime;
        private DateTime _RecordTime;
        private string _IncomType = "";
        private string _IncomUsage = "";
        private decimal _Amount = 0m;
        private string _BankCard = "";
        private string _Description = "";

        /// <summary>
        /// As with OutRecord, a record made this way has ID 0 until one is assigned.
        /// </summary>
        public IncomRecord() { }

        public IncomRecord(int id) { _id = id; }

        /// <summary>
        /// 记录ID
        /// </summary>
        public int ID { get { return _id; } set { _id = value; } }

        /// <summary>
        /// 收入时间
        /// </summary>
        public DateTime IncomTime { get { return _IncomTime; } set { _IncomTime = value; } }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get { return _RecordTime; } set { _RecordTime = value; } }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string IncomType { get { return _IncomType; } set { _IncomType = value; } }

        /// <summary>
        /// 用途
        /// </summary>
        public string IncomUsage { get { return _IncomUsage; } set { _IncomUsage = value; } }

        /// <summary>
        /// 入帐金额
        /// </summary>
        public decimal Amount { get { return _Amount; } set { _Amount = value; } }

        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankCard { get { return _BankCard; } set { _BankCard = value; } }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get { return _Description; } set { _Description = value; } }

    }

    /// <summary>
    /// 银行帐户信息
    /// </summary>
    public  class BankCardInfo
    {
        /// <summary>
        /// Unlike the record classes, these string fields have no initializers, so they are null
        /// until set.
        /// </summary>
        private string _CardNo;
        private string _Name;
        private string _BankName;
        /// <summary>
        /// Balance starts at 0m and changes only through its setter.
        /// </summary>
        private decimal _Balance;

        /// <summary>
        /// 银行卡号
        /// </summary>
        public string CardNo { get { return _CardNo; } set { _CardNo = value; } }
        /// <summary>
        /// 帐户名
        /// </summary>
        public string Name { get { return _Name; } set { _Name = value; } }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName { get { return _BankName; } set { _BankName = value; } }

        /// <summary>
        /// 帐户额
        /// </summary>
        public decimal Balance { get { return _Balance; } set { _Balance = value; } }

        public override string ToString()
        {
            // Returns the card number, null if CardNo was never set.
            return _CardNo;
        }
    }

    /// <summary>
    /// 费用用途项目类
    /// </summary>
    public class UsageItem
    {
        /// <summary>
        /// Both strings are null until assigned through the properties.
        /// </summary>
        private string _Usage;
        private string _Description;

        /// <summary>
        /// 用途
        /// </summary>
        public string Usage { get { return _Usage; } set { _Usage = value; } }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get { return _Description; } set { _Description = value; } }

        public override string ToString()
        {
            // Returns the usage text, null if it was never set.
            return _Usage;
        }
    }

    /// <summary>
    /// Mirrors UsageItem, with a payment-type label in place of the usage text.
    /// </summary>
    public class PayTypeItem
    {
        private string _PayType;
        private string _Description;

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayType { get { return _PayType; } set { _PayType = value; } }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get { return _Description; } set { _Description = value; } }

        public override string ToString()
        {
            // Returns the payment-type text, null if it was never set.
            return _PayType;
        }
    }
}
