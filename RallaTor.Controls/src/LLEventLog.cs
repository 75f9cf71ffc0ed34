namespace RallaTor.Controls{
    public partial class LLEventLog{
    }
}
