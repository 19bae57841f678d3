using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IDCardScanner
{
    public class Person
    {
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
        /// <summary>
        /// Number of check-ins.
        /// </summary>
        public int count;
        /// <summary>
        /// States.Vao or States.Ra; empty before the first check-in.
        /// </summary>
        public string state;
        /// <summary>
        /// The group's name, read with the person; personGroup_id is what is saved.
        /// </summary>
        public string personGroup;
        public int? personGroup_id;

        public Person()
        {
        }

        /// <summary>
        /// Takes each field from the member of the same name.
        /// </summary>
        public Person(JObject obj)
        {
            new JsonSerializer().Populate(obj.CreateReader(), this);
        }

        /// <summary>
        /// Inserts the person, or updates the one with the same CCCD.
        /// </summary>
        public void Save()
        {
            DBMgr.Execute(@"INSERT INTO person (CCCD, CMND, cardType, fullName, fullName_ascii, birthday, gender, address, issueDate, phone, count, state, personGroup_id)
                VALUES (@CCCD, @CMND, @cardType, @fullName, @fullName_ascii, @birthday, @gender, @address, @issueDate, @phone, @count, @state, @personGroup_id)
                ON DUPLICATE KEY UPDATE CMND = @CMND, cardType = @cardType, fullName = @fullName, fullName_ascii = @fullName_ascii, birthday = @birthday,
                gender = @gender, address = @address, issueDate = @issueDate, phone = @phone, count = @count, state = @state, personGroup_id = @personGroup_id", this);
        }
    }
}
