/*
 * User profile message holding ID, token, name, QQ, WX, phone and an integer authority; the
 * constructor takes all seven in field order and copies them unchanged.
 */
namespace JYAPIModel.msgAPI
{
    public class msgUser
    {

        
        public string usrid;
        public string usrtoken;
        public string usrname;
        public string QQ;
        public string WX;
        public string Phone;
        public int Authority;


        public msgUser(string usrid, string usrtoken, string usrname, string QQ, string WX, string Phone, int Authority)
        {
            this.usrid = usrid;
            this.usrtoken = usrtoken;
            this.usrname = usrname;
            this.QQ = QQ;
            this.WX = WX;
            this.Phone = Phone;
            this.Authority = Authority;
        }


    }

}
