using Newtonsoft.Json;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaBex.Models
{
    /// <summary>
    /// 会员 数据模型（Membership）。
    /// </summary>
    [Table("TMemberCard")]
    public class Membership : EntityBase
    {
        /// <summary>
        /// 获取或设置标识ID（Integer ID）。
        /// </summary>
        [Column("JID")]
        [DbAddingBehavior(InitialValue = 0)]
        [Key]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int ID { get; set; }

        /// <summary>
        /// 获取或设置员工编号（Employee code）。
        /// </summary>
        [Column("JEmpCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string Code { get; set; }

        /// <summary>
        /// 获取或设置员工姓名（Employee name）。
        /// </summary>
        [Column("JEmpName")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置是否弃用（No use）。
        /// </summary>
        [Column("JNoUse")]
        [DbAddingBehavior(InitialValue = false)]
        public bool NoUse { get; set; }

        /// <summary>
        /// 获取或设置会员卡类别ID（Membership category ID）。
        /// </summary>
        [Column("JCardClassID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? CardClassID { get; set; }

        /// <summary>
        /// 获取或设置办理是否已经填写（Fill ID）。
        /// </summary>
        [Column("JFillID")]
        [DbAddingBehavior(DefaultValueWhenNull = false)]
        [DbUpdatingBehavior(Ignore = true)]
        public bool? FillID { get; set; }

        /// <summary>
        /// 获取或设置会员卡状态（State ID）。
        /// </summary>
        [Column("JStateID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(-4, 3, ErrorMessage = "The value of the current field is out of range.")]
        public int? StateID { get; set; }

        /// <summary>
        /// 获取或设置会员卡类型（Card type）。
        /// </summary>
        [Column("JCardType")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 3, ErrorMessage = "The value of the current field is out of range.")]
        public int? CardType { get; set; }

        /// <summary>
        /// 获取或设置会员国家ID。
        /// </summary>
        [Column("JCountryCityID")]
        [DbAddingBehavior(InitialValue = 0)]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Required(ErrorMessage = "The current field is missing or its value is invalid.")]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int CountryCityID { get; set; }

        /// <summary>
        /// 获取或设置经办部门（职员管理）/所属部门门店（Employee management）。
        /// </summary>
        [Column("JDeptID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? BranchID { get; set; }

        /// <summary>
        /// 获取或设置父级ID（Parent ID）。
        /// </summary>
        [Column("JMemParentID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? ParentID { get; set; }

        /// <summary>
        /// 获取或设置最初推荐人会员ID。
        /// </summary>
        [Column("JFirstParentClientID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? ParentClientID { get; set; }

        /// <summary>
        /// 获取或设置绑定账户状态ID（Account bind state ID）。
        /// </summary>
        [Column("JBindAccountState")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 3, ErrorMessage = "The value of the current field is out of range.")]
        public int? AccountBindState { get; set; }

        /// <summary>
        /// 获取或设置识别码（Open ID）。
        /// </summary>
        [Column("JOpenID")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string OpenID { get; set; }

        /// <summary>
        /// 获取或设置最后一次使用手机识别码（Last open ID）。
        /// </summary>
        [Column("JLastOpenID")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string LastOpenID { get; set; }

        /// <summary>
        /// 获取或设置手机微信名（WeChat nickname）。
        /// </summary>
        [Column("JWeChatNickname")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(40, ErrorMessage = "The length of the current field is out of range.")]
        public string WeChatNickname { get; set; }

        /// <summary>
        /// 获取或设置付款码（Random code）。
        /// </summary>
        [Column("JRandomPayCode")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(-2147483648, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? RandomCode { get; set; }

        /// <summary>
        /// 获取或设置付款超时（Random code timeout）。
        /// </summary>
        [Column("JPayCodeTimeout")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? RandomCodeTimeout { get; set; }

        /// <summary>
        /// 获取或设置登录名（Login name）。
        /// </summary>
        [Column("JLoginName")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string LoginName { get; set; }

        /// <summary>
        /// 获取或设置密码（Password）。
        /// </summary>
        [Column("JPassword")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        public string Password { get; set; }

        /// <summary>
        /// 获取或设置手机号码（Mobile）。
        /// </summary>
        [Column("JMobileNumber")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string Mobile { get; set; }

        /// <summary>
        /// 获取或设置联系电话（Tel）。
        /// </summary>
        [Column("JTele")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        [Phone(ErrorMessage = "The value of the current field is invalid.")]
        public string Tel { get; set; }

        /// <summary>
        /// 获取或设置E-mail（Email）。
        /// </summary>
        [Column("JEmail")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(50, ErrorMessage = "The length of the current field is out of range.")]
        [EmailAddress(ErrorMessage = "The value of the current field is invalid.")]
        public string EMail { get; set; }

        /// <summary>
        /// 获取或设置居住地址（Address）。
        /// </summary>
        [Column("JCustomAddress")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string Address { get; set; }

        /// <summary>
        /// 获取或设置联系地址（Contract address）。
        /// </summary>
        [Column("JContractAddress")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string ContractAddress { get; set; }

        /// <summary>
        /// 获取或设置邮政编码（Postal code）。
        /// </summary>
        [Column("JPostalCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string PostalCode { get; set; }

        /// <summary>
        /// 获取或设置性别，0 男/ 1 女（Sex）。
        /// </summary>
        [Column("JCustomSex")]
        [DbAddingBehavior(DefaultValueWhenNull = false)]
        [DbUpdatingBehavior(Ignore = true)]
        public bool? Sex { get; set; }

        /// <summary>
        /// 获取或设置身份证号码（Identity code）。
        /// </summary>
        [Column("JIdentityCode")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(30, ErrorMessage = "The length of the current field is out of range.")]
        public string IdentityCode { get; set; }

        /// <summary>
        /// 获取或设置生日（Birthday）。
        /// </summary>
        [Column("JBirthday")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// 获取或设置生日类别（Birthday ID）。
        /// </summary>
        [Column("JBirthdayID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 1, ErrorMessage = "The value of the current field is out of range.")]
        public int? BirthdayID { get; set; }

        /// <summary>
        /// 获取或设置服饰尺寸（规格ID）（Product size ID）。
        /// </summary>
        [Column("JSizeID")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 2147483647, ErrorMessage = "The value of the current field is out of range.")]
        public int? SizeID { get; set; }

        /// <summary>
        /// 获取或设置QQ号码（QQ）。
        /// </summary>
        [Column("JQQNumber")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string QQ { get; set; }

        /// <summary>
        /// 获取或设置MSN号码（MSN）。
        /// </summary>
        [Column("JMSNNumber")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string MSN { get; set; }

        /// <summary>
        /// 获取或设置身高（Stature）。
        /// </summary>
        [Column("JStature")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? Stature { get; set; }

        /// <summary>
        /// 获取或设置体重（Avoirdupois）。
        /// </summary>
        [Column("JAvoirdupois")]
        [DbAddingBehavior(DefaultValueWhenNull = 0, ValueChangeType = typeof(decimal))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(0d, 7.922816251426434E+28, ErrorMessage = "The value of the current field is out of range.")]
        public decimal? Avoirdupois { get; set; }

        /// <summary>
        /// 获取或设置血型（Blood type）。
        /// </summary>
        [Column("JBloodType")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 3, ErrorMessage = "The value of the current field is out of range.")]
        public int? BloodType { get; set; }

        /// <summary>
        /// 获取或设置星座（Constellation）。
        /// </summary>
        [Column("JConstellation")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 11, ErrorMessage = "The value of the current field is out of range.")]
        public int? Constellation { get; set; }

        /// <summary>
        /// 获取或设置婚姻状态（Marriage state）。
        /// </summary>
        [Column("JMarriageState")]
        [DbAddingBehavior(DefaultValueWhenNull = 0)]
        [DbUpdatingBehavior(Ignore = true)]
        [Range(0, 1, ErrorMessage = "The value of the current field is out of range.")]
        public int? MarriageState { get; set; }

        /// <summary>
        /// 获取或设置喜爱的商品（Love）。
        /// </summary>
        [Column("JLove")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string Love { get; set; }

        /// <summary>
        /// 获取或设置禁忌（Tabu）。
        /// </summary>
        [Column("JTabu")]
        [DbAddingBehavior(DefaultValueWhenNull = "")]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [StringLength(60, ErrorMessage = "The length of the current field is out of range.")]
        public string Tabu { get; set; }

        /// <summary>
        /// 获取或设置建卡日期（Build date）。
        /// </summary>
        [Column("JBuildDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? BuildDate { get; set; }

        /// <summary>
        /// 获取或设置积分生效日期（Begin date）。
        /// </summary>
        [Column("JBeginDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 获取或设置失效日期（End date）。
        /// </summary>
        [Column("JEndDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 获取或设置上次违规操作时间（Send out date）。
        /// </summary>
        [Column("JSendOutDate")]
        [DbAddingBehavior(DefaultValueWhenNull = "1900-01-01T00:00:00", ValueChangeType = typeof(DateTime))]
        [DbUpdatingBehavior(IgnoreNull = true)]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime? SendOutDate { get; set; }

        /// <summary>
        /// 获取或设置最后修改时间（Modify time）。
        /// </summary>
        [Column("JModifyTime")]
        [Range(typeof(DateTime), "1900-01-01T00:00:00", "9999-12-31T23:59:59", ErrorMessage = "The value of the current field is out of range.")]
        public DateTime ModifyTime { get; set; } = DateTimeMinValue;
    }
}
