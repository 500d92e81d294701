    /*
     * Defines an HDR bloom choice and two screen blend modes, with fixed values 0 and 1.
     */
    using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
    public enum HDRBloomMode {
        Auto,
        On,
        Off
    }
    public enum BloomScreenBlendMode {
        Screen = 0,
        Add = 1,
    }
}
