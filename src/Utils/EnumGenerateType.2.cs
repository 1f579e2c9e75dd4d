namespace GenerateCertainMathsTools.Utils
{
    /// <summary>
    /// 生成类型
    /// </summary>
    public enum EnumGenerateType : int
    {
        /// <summary>
        /// The numeric values are explicit, so code that stores or compares them as int keeps its
        /// meaning if members are reordered.
        /// </summary>
        GenerateTypeAdd = 0,            //加法
        GenerateTypeReduce = 1,         //减法
        GenerateTypeAddAndReduce = 2,   //加法和减法
    }
}
