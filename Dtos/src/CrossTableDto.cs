/*
 * Five plain strings with no id member: TypeCode, KeyCode, InCode, InName and OutCode.
 */
namespace Dtos
{
    public class CrossTableDto
    {
        public string TypeCode { get; set; }

        public string KeyCode { get; set; }

        public string InCode { get; set; }

        public string InName { get; set; }

        public string OutCode { get; set; }
    }
}
