using System;

namespace IDCardScanner
{
    /// <summary>
    /// One visit: the card as it was read, checked in and later checked out.
    /// </summary>
    public class Appear
    {
        public int id;
        public string CCCD;
        public string CMND;
        public string cardType;
        public string fullName;
        public string fullName_ascii;
        public DateTime? birthday;
        public string gender;
        public string address;
        public DateTime? issueDate;
        public string phone;
        public int count;
        public string state;
        public string personGroup;
        public int? personGroup_id;
        public DateTime timeCheckin;
        public DateTime? timeCheckout;
        public string imageFront;
        public string imageBack;
        public string note;

        /// <summary>
        /// Inserts a new visit, or updates the one that AppearMgr.GetLastAppear loaded.
        /// </summary>
        public void Save()
        {
            if (id == 0)
            {
                id = (int)DBMgr.Execute(@"INSERT INTO appear (CCCD, CMND, cardType, fullName, fullName_ascii, birthday, gender, address, issueDate, phone, count, state,
                    personGroup_id, timeCheckin, timeCheckout, imageFront, imageBack, note)
                    VALUES (@CCCD, @CMND, @cardType, @fullName, @fullName_ascii, @birthday, @gender, @address, @issueDate, @phone, @count, @state,
                    @personGroup_id, @timeCheckin, @timeCheckout, @imageFront, @imageBack, @note)", this);
            }
            else
            {
                DBMgr.Execute(@"UPDATE appear SET CCCD = @CCCD, CMND = @CMND, cardType = @cardType, fullName = @fullName, fullName_ascii = @fullName_ascii,
                    birthday = @birthday, gender = @gender, address = @address, issueDate = @issueDate, phone = @phone, count = @count, state = @state,
                    personGroup_id = @personGroup_id, timeCheckin = @timeCheckin, timeCheckout = @timeCheckout, imageFront = @imageFront,
                    imageBack = @imageBack, note = @note WHERE id = @id", this);
            }
        }
    }
}
