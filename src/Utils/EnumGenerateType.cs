namespace GenerateCertainMathsTools.Utils
{
    /// <summary>
    /// 生成方式枚举
    /// </summary>
    public enum EnumGenerateType
    {
        //加法运算
        GenerateTypeAdd,
        //减法运算
        GenerateTypeReduce,
        //加减混合运算
        GenerateTypeAddAndReduce
    }
}
