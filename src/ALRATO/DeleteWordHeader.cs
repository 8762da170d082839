using System.Runtime.InteropServices;

namespace ALRATO
{
    /// <summary>
    /// 删除word页眉页脚接口
    /// </summary>
    [ComVisible(true)]
    public interface DeleteWordHeader
    {
        /// <summary>
        /// 认证之修改版：根据文件扩展名，去除word页眉页脚内容，支持doc与docx
        /// </summary>
        /// <param name="FilePath">word文件路径</param>
        /// <param name="mm">认证密码，更改优化后传入检验码</param>
        /// <returns></returns>
        bool WORDRemoveHeadersFooters(string FilePath, string mm);
    }
}
