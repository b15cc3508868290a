// Stand-in for the tax system's client library (TaxCollectData.Library): the tax id generator.
using System;
using TaxCollectData.Library.BusinessHelper;

namespace TaxCollectData.Library.Business
{
    public class TaxIdGenerator
    {
        /// <summary>
        /// 22 characters: the 6-character memory id, the whole days from 1970-01-01 to the
        /// invoice's calendar date as 5 upper-case hex digits, the serial as 10 upper-case hex
        /// digits, and the check digit of those 21 characters.
        /// </summary>
        public string GenerateTaxId(string memoryId, long serial, DateTime date)
        {
            int days = (date.Date - new DateTime(1970, 1, 1)).Days;
            string id = memoryId + days.ToString("X5") + serial.ToString("X10");
            return id + TaxIdCheckDigit.Compute(id);
        }
    }
}
