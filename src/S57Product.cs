/*
 * Product codes passed across COM, for example to IsInProduct; each member has an explicit number,
 * and that number is what crosses.
 */
namespace ENCX
{
    public enum S57Product
    {
        PD_Unknown = 0,
        PD_ENC = 1,
        PD_IENC = 10,
        PD_PENC = 20,
        PD_WVS = 25,
        PD_MFF = 51,
        PD_RAL = 52,
        PD_LBO = 53,
        PD_CLB = 54,
        PD_ESB = 55,
        PD_SBO = 56,
        PD_AMLV3_GEN = 57,
        PD_AMLV3_LND = 101,
        PD_AMLV3_NCD = 102,
        PD_AMLV3_SED = 103,
        PD_AMLV3_CLB = 104,
        PD_AMLV3_MMA = 105,
        PD_AMLV3_MTD = 106,
        PD_AMLV3_TSB = 107,
        PD_AMLV3_FAI = 108,
        PD_AMLV3_CFI = 109,
        PD_AMLV3_MFI = 110,
        PD_AMLV3_PEA = 111,
        PD_AMLV3_QRT = 112,
        PD_AMLV3_SBO = 113,
        PD_AMLV3_LBO = 114,
        PD_AMLV3_AMP = 115,
        PD_AMLV3_ICE = 116,
        PD_AMLV3_MNI = 117,
        /// <summary>
        /// Declared order is not numeric order: PD_AIO is 80 yet follows the 101–117 block, so
        /// don't sort or range-check by position.
        /// </summary>
        PD_AIO = 80,
        PD_BENC = 200
    }
}
