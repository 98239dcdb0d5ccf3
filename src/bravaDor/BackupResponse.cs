/*
 * Holds a response code and message, both as strings.
 */
namespace bravador
{
    class BackupResponse
    {
        public string resp_code { get; set; }
        public string resp_msg { get; set; }
    }
}
