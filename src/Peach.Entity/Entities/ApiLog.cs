using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    /// <summary>
    /// Request fields are required, but response fields may stay null.
    /// </summary>
    public class ApiLog : AuditableEntity
    {
        /// <summary>
        ///  .Q : 요금 조회 응답
        /// </summary>
        [Column(TypeName = "nvarchar(2)")]
        [Required]
        public string TypeCode { get; set; }

        /// <summary>
        /// ReferId is required, while ReferValue may be null.
        /// </summary>
        [Required]
        public long? ReferId { get; set; }

        [Column(TypeName = "nvarchar(200)")]
        public string ReferValue { get; set; }

        /// <summary>
        /// Request를 Apply한 Service에서 Error가 발생하였을 때
        /// </summary>
        public bool? Error { get; set; }

        /// <summary>
        /// 캐시된 Request가 있었을 경우
        /// </summary>
        public bool? CachedResponse { get; set; }

        /// <summary>
        /// 32 characters is exactly an MD5 hash in hex.
        /// </summary>
        [Required]
        [Column(TypeName = "nvarchar(32)")]
        public string RequestMd5Value { get; set; }

        [Required]
        public string RequestData { get; set; }

        /// <summary>
        /// Same 32-character MD5 hex width as RequestMd5Value, but nullable.
        /// </summary>
        [Column(TypeName = "nvarchar(32)")]
        public string ResponseMd5Value { get; set; }

        /// <summary>
        /// No length limit, unlike the sized columns above.
        /// </summary>
        public string ResponseData { get; set; }

        /// <summary>
        /// Cache된 경우는 null
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? RespondedSeconds { get; set; }
    }
}
