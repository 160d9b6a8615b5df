/*
 * One stored meeting line, tied to its header row by code.
 */
using System;

namespace SmartConference.Entity
{
    public class MettingHistoryDetail
    {
        public string code { get; set; }
        public DateTime CreateTime { get; set; }
        public string Translate { get; set; }
    }
}
