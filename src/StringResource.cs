/*
 * Shared string lookup: the single Instance wraps a ResourceManager built on StringResource's type
 * and fetches entries by a GXW3StringID member's name.
 */
using System.Resources;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3
{
    /// <summary>文字列リソースクラス</summary>
    public class StringResource
    {
        /// <summary>
        /// 唯一のインスタンス
        /// </summary>
        public static readonly StringResource Instance = new StringResource();

        /// <summary>
        /// 文字列テーブル（StringResource.resx）
        /// </summary>
        private readonly ResourceManager StringTable = new ResourceManager(typeof(StringResource));

        /// <summary>
        /// 文字列の取得
        /// </summary>
        /// <param name="id">文字列ID</param>
        /// <returns>IDの名前で文字列テーブルから引いた文字列</returns>
        public string GetString(GXW3StringID id)
        {
            // ResourceManager.GetString uses the current UI culture and returns null when no entry
            // has that name.
            return StringTable.GetString(id.ToString());
        }
    }
}
