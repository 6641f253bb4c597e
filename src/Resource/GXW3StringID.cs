/*
 * Lists the string IDs whose member names StringResource uses as keys into its string table,
 * covering pattern names, start condition names and two PE_POSI_002 entries. Because lookup goes
 * by name, renaming a member changes the key it finds, while reordering only changes the implicit
 * integer values.
 */
namespace Mileria.GXW3.Resource.StringTable.Managed
{
    /// <summary>
    /// 文字列リソースID
    /// 名前で StringResource.resx の文字列を引く
    /// </summary>
    public enum GXW3StringID
    {
        STR_POS_PATTERN_0,
        STR_POS_PATTERN_1,
        STR_POS_PATTERN_2,
        STR_POS_START_COND_1,
        STR_POS_START_COND_2,
        STR_POS_START_COND_3,
        STR_POS_START_COND_4,
        STR_POS_START_COND_5,
        STR_POS_START_COND_6,
        STR_POS_START_COND_7,
        STR_POS_START_COND_8,
        STR_POS_START_COND_9,
        STR_POS_START_COND_10,
        STR_POS_START_COND_11,
        STR_POS_START_COND_12,
        STR_POS_START_COND_13,
        STR_POS_START_COND_14,
        STR_POS_START_COND_15,
        STR_POS_START_COND_16,
        STR_POS_START_COND_17,
        STR_POS_START_COND_18,
        STR_POS_START_COND_19,
        STR_POS_START_COND_20,
        STR_POS_START_COND_21,
        STR_POS_START_COND_22,
        STR_POS_START_COND_23,
        STR_POS_START_COND_24,
        STR_POS_START_COND_25,
        STR_POS_START_COND_26,
        STR_POS_START_COND_27,
        STR_POS_START_COND_28,
        STR_POS_START_COND_29,
        STR_POS_START_COND_30,
        /// <summary>
        /// No member exists for start condition 31, and the tests expect an empty display for
        /// condition 31.
        /// </summary>
        STR_POS_START_COND_32,
        STR_POS_START_COND_33,
        STR_POS_START_COND_34,
        STR_POS_START_COND_35,
        STR_POS_START_COND_36,
        STR_POS_START_COND_37,
        /// <summary>
        /// The tests expect condition 132 to display a cam input text naming the cgc2 partner axis.
        /// </summary>
        STR_POS_START_COND_C2_128,
        STR_POS_START_COND_C2_129,
        STR_POS_START_COND_C2_130,
        STR_POS_START_COND_C2_131,
        STR_POS_START_COND_C2_132,
        PE_POSI_002_0,
        PE_POSI_002
    };
}
