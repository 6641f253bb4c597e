using System;

namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg.PosiData
{
    /// <summary>ポジションデータ共通定義クラス</summary>
    public class PosiCommonFXV
    {
        /// <summary>
        /// 軸番号定義
        /// </summary>
        public enum SRCH_AXIS_NO
        {
            SRCH_ALL_AXIS = 0,						//全軸（軸指定なし）
            SRCH_AXIS1 = 1,							//1軸目
            SRCH_AXIS2,								//2軸目
            SRCH_AXIS3,								//3軸目
            SRCH_AXIS4								//4軸目
        };

        /// <summary>
        /// 開始条件タイプが相手軸指定（0x02）か
        /// </summary>
        /// <param name="ctrlType">開始条件タイプ</param>
        /// <returns>true:相手軸指定 false:それ以外</returns>
        public static bool IS_CTRL_I2(uint ctrlType)
        {
            return ((ctrlType & 0xFF) == 0x02);
        }

        /// <summary>
        /// 開始条件タイプが相手軸指定（0x03）か
        /// </summary>
        /// <param name="ctrlType">開始条件タイプ</param>
        /// <returns>true:相手軸指定 false:それ以外</returns>
        public static bool IS_CTRL_I3(uint ctrlType)
        {
            return ((ctrlType & 0xFF) == 0x03);
        }

        /// <summary>
        /// 開始条件タイプが相手軸指定（0x04）か
        /// </summary>
        /// <param name="ctrlType">開始条件タイプ</param>
        /// <returns>true:相手軸指定 false:それ以外</returns>
        public static bool IS_CTRL_I4(uint ctrlType)
        {
            return ((ctrlType & 0xFF) == 0x04);
        }

        /// <summary>
        /// エラーコードの作成（上位ビット:エラー種別 下位ビット:詳細番号）
        /// </summary>
        /// <param name="detail">詳細番号</param>
        /// <returns>エラーコード</returns>
        public static UInt64 MK_ERROR(UInt64 detail)
        {
            return (0x8000000000000000 | (detail & 0xFFFFFFFF));
        }

        /// <summary>
        /// ワーニングコードの作成（上位ビット:ワーニング種別 下位ビット:詳細番号）
        /// </summary>
        /// <param name="detail">詳細番号</param>
        /// <returns>ワーニングコード</returns>
        public static UInt64 MK_WARNING(UInt64 detail)
        {
            return (0x4000000000000000 | (detail & 0xFFFFFFFF));
        }

        /// <summary>
        /// エラーコードから詳細番号の取得
        /// </summary>
        /// <param name="code">エラーコード</param>
        /// <returns>詳細番号</returns>
        public static UInt64 GET_DETAIL_ERROR(UInt64 code)
        {
            return (code & 0xFFFFFFFF);
        }
    }
}
