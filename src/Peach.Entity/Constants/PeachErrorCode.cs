/*
 * String error codes for concurrency conflicts, unmatched columns, missing data, server-side
 * validation failures and data shortages; as const values, they are compiled into the code that
 * uses them.
 */
namespace Peach.Entity.Constants
{
    public static class PeachErrorCode
    {
        public const string ConcurrencyError = "CONCURRENCY-ERROR";
        public const string ColumnsUnmatchedError = "COLUMNS-UNMATCH-ERROR";
        public const string DataNotExistsError = "DATA-NOT-EXISTS-ERROR";
        public const string ServerValidationError = "SERVER-VALIDATION-ERROR";
        public const string DataShortageError = "DATA-SHORTAGE-ERROR";
    }
}
