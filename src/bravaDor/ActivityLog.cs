/*
 * Record of one activity with its ID, type, timestamp and details, all held as plain strings.
 */
namespace bravador
{
    public class ActivityLog
    {
        public string ActID { get; set; }
        public string ActivityType { get; set; }
        public string ActivityDateTime { get; set; }
        public string ActivityDetails { get; set; }

        public ActivityLog()
        {

        }

        /// <summary>
        /// Sets only the type and details; ActID and ActivityDateTime stay null until assigned
        /// separately.
        /// </summary>
        public ActivityLog(string ActivityType, string ActivityDetails)
        {
            this.ActivityType = ActivityType;
            this.ActivityDetails = ActivityDetails;
        }
    }
}
