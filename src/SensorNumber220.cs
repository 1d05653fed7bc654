/*
 * Integer sensor codes for plain signal, RTD and thermocouple inputs; members without a value take
 * the previous member's value plus one.
 */
namespace MineTra
{
    public enum SensorNumber220 : int
    {
        SENSOR_VOLT_NO = 1,
        /// <summary>
        /// These take 2, 3 and 4, up to SENSOR_CURRENT_HI_NO.
        /// </summary>
        SENSOR_VOLT_HI_NO,
        SENSOR_CURRENT_NO,
        SENSOR_CURRENT_HI_NO,
        SENSOR_RES_NO = 5,
        SENSOR_POT_NO = 6,
        PtX_10_1000_NO = 665,

        RTD_ULIN_NO = 512,
        PT100_385_NO = 515,
        PT200_385_NO,
        PT500_385_NO,
        PT1000_385_NO,

        PT100_3916_NO = 547,

        NI100_NO = 770,
        NI120_NO,
        NI1000_NO,

        CU10_NO = 1073,

        TC_ULIN_NO = 256,
        TC_B_NO = 258,
        /// <summary>
        /// These take 259 to 261; the codes from TC_K_NO onward run from 264 to 271.
        /// </summary>
        TC_C_NO,
        TC_D_NO,
        TC_E_NO,
        TC_J_NO = 263,
        TC_K_NO,
        TC_L_NO,
        TC_N_NO,
        TC_R_NO,
        TC_S_NO,
        TC_T_NO,
        TC_U_NO,
        TC_W_NO
    }
}
