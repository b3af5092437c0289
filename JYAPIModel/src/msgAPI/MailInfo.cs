/*
 * Plain mail message with type, title and body, all null until set.
 */
namespace JYAPIModel.msgAPI
{
    public class MailInfo
    {
        #region 公共属性
        public string mailtype { get; set; }
        public string mailtitle { get; set; }
        public string mailinfo { get; set; }
        #endregion

    }
}
