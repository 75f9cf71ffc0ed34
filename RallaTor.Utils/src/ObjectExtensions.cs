namespace RallaTor.Utils
{
    /// <summary>
    /// Extension form of <see cref="Helpers.ObjToStr"/>: <c>value.ObjToStr()</c>.
    /// </summary>
    public static class ObjectExtensions
    {
        public static string ObjToStr(this object s)
        {
            return Helpers.ObjToStr(s);
        }
    }
}
