namespace GenerateCertainMathsTools.Utils
{
    /// <summary>
    /// 生成方式枚举
    /// 生成类型
    /// </summary>
    public enum EnumGenerateType : int
    {
        /// <summary>
        /// The numeric values are explicit, so code that stores or compares them as int keeps its
        /// meaning if members are reordered.
        /// </summary>
        //加法运算
        GenerateTypeAdd = 0,            //加法
        //减法运算
        GenerateTypeReduce = 1,         //减法
        //加减混合运算
        GenerateTypeAddAndReduce = 2,   //加法和减法
    }
}
