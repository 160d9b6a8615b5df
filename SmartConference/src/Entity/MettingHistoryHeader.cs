/*
 * History row written each time a meeting is joined or created.
 */
using System;

namespace SmartConference.Entity
{
    public class MettingHistoryHeader
    {
        public string Code { get; set; }
        public DateTime JoinTime { get; set; }
    }
}
