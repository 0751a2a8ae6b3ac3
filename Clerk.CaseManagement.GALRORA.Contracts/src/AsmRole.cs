/*
 * Defines the access roles exchanged through the contracts as a data contract enum whose members
 * serialize by name.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
    /// <summary>
    /// Each member has EnumMember with no Value, so renaming a member changes its serialized text,
    /// while reordering only shifts the implicit integer values 0 through 17.
    /// </summary>
    [DataContract(Name = "AsmRole")]
    public enum AsmRole
    {
        [EnumMember]
        ASM_1_JUDGE,
        [EnumMember]
        ASM_1_JA,
        [EnumMember]
        ASM_1_COURT,
        [EnumMember]
        ASM_1_CLERK,
        [EnumMember]
        ASM_2_SAO,
        [EnumMember]
        ASM_3_AOR,
        [EnumMember]
        ASM_4_PARTY,
        [EnumMember]
        ASM_5_SUBSCRIBER_PUBLIC_STATION,
        [EnumMember]
        ASM_6_GOVERNMENT,
        [EnumMember]
        ASM_7_PUBLIC,
        [EnumMember]
        ASM_8_LEO,
        [EnumMember]
        ASM_9_ATT_GEN_DCF,
        [EnumMember]
        ASM_10_SCHOOL_BOARD_TRUANCY,
        [EnumMember]
        ASM_11_BULK_RECORDS,
        [EnumMember]
        ASM_12_PD,
        [EnumMember]
        ASM_13_ORCC,
        [EnumMember]
        ASM_14_GAL,
        [EnumMember]
        ASM_15_JAC
    }
}
