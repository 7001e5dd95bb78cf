/*
 * Holds one serializable set of color-grading settings, each stored as a parameter object with its
 * starting value, plus editor metadata such as tooltips, display names and slider ranges. Reset
 * rebuilds every parameter field with the same values its field initializer uses, so the two lists
 * of defaults must be kept in step when either changes.
 */
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public class ColorGradeParam
    {
        /// <summary>
        /// Nothing in this class reads this flag, and Reset leaves it at whatever value it already
        /// has.
        /// </summary>
        public bool colorEnabled = true;


        /// <summary>
        /// Unity's Range attribute only bounds the inspector slider, so code can still assign
        /// values outside -100 to 100.
        /// </summary>
        [Tooltip("Sets the white balance to a custom color temperature."), DisplayName("Temperature"), Range(-100f, 100f)]
        public FloatParameter temperature = new FloatParameter { value = 0f };

        [Tooltip("Sets the white balance to compensate for a green or magenta tint."), DisplayName("Tint"), Range(-100f, 100f)]
        public FloatParameter tint = new FloatParameter { value = 0f };


        /// <summary>
        /// ColorUsage(false, true) hides the alpha channel in the picker and allows HDR values
        /// above 1. The default white leaves colors unchanged when used as a multiplier.
        /// </summary>
        [Tooltip("Tint the render by multiplying a color."), DisplayName("Color Filter"), ColorUsage(false, true)]
        public ColorParameter colorFilter = new ColorParameter { value = Color.white };

        [Tooltip("Shift the hue of all colors."), DisplayName("Hue Shift"), Range(-180f, 180f)]
        public FloatParameter hueShift = new FloatParameter { value = 0f };

        [Tooltip("Pushes the intensity of all colors."), DisplayName("Saturation"), Range(-100f, 100f)]
        public FloatParameter saturation = new FloatParameter { value = 0f };

        /// <summary>
        /// Unlike its neighbours this field has no Range attribute, so the inspector shows an
        /// unbounded field. Its default is 0.6 rather than 0.
        /// </summary>
        [Tooltip("Adjusts the overall exposure of the scene in EV units. This is applied after HDR effect and right before tonemapping so it won't affect previous effects in the chain."), DisplayName("Post-exposure (EV)")]
        public FloatParameter postExposure = new FloatParameter { value = 0.6f };

        [Tooltip("Expands or shrinks the overall range of tonal values."), DisplayName("Contrast"), Range(-100f, 100f)]
        public FloatParameter contrast = new FloatParameter { value = 0f };

        /// <summary>
        /// The nine mixer fields form three groups of three, one group per output channel. Within
        /// each group, the field whose output and input name the same channel defaults to 100 and
        /// the other two default to 0.
        /// </summary>
        [Tooltip("Modify influence of the red channel in the overall mix."), DisplayName("Red"), Range(-200f, 200f)]
        public FloatParameter mixerRedOutRedIn = new FloatParameter { value = 100f };

        [Tooltip("Modify influence of the green channel in the overall mix."), DisplayName("Green"), Range(-200f, 200f)]
        public FloatParameter mixerRedOutGreenIn = new FloatParameter { value = 0f };

        [Tooltip("Modify influence of the blue channel in the overall mix."), DisplayName("Blue"), Range(-200f, 200f)]
        public FloatParameter mixerRedOutBlueIn = new FloatParameter { value = 0f };

        [Tooltip("Modify influence of the red channel in the overall mix."), DisplayName("Red"), Range(-200f, 200f)]
        public FloatParameter mixerGreenOutRedIn = new FloatParameter { value = 0f };

        [Tooltip("Modify influence of the green channel in the overall mix."), DisplayName("Green"), Range(-200f, 200f)]
        public FloatParameter mixerGreenOutGreenIn = new FloatParameter { value = 100f };

        [Tooltip("Modify influence of the blue channel in the overall mix."), DisplayName("Blue"), Range(-200f, 200f)]
        public FloatParameter mixerGreenOutBlueIn = new FloatParameter { value = 0f };

        [Tooltip("Modify influence of the red channel in the overall mix."), DisplayName("Red"), Range(-200f, 200f)]
        public FloatParameter mixerBlueOutRedIn = new FloatParameter { value = 0f };

        [Tooltip("Modify influence of the green channel in the overall mix."), DisplayName("Green"), Range(-200f, 200f)]
        public FloatParameter mixerBlueOutGreenIn = new FloatParameter { value = 0f };

        [Tooltip("Modify influence of the blue channel in the overall mix."), DisplayName("Blue"), Range(-200f, 200f)]
        public FloatParameter mixerBlueOutBlueIn = new FloatParameter { value = 100f };

        /// <summary>
        /// Lift, gamma and gain all default to (1, 1, 1, 0), and the Trackball attribute picks the
        /// editor control mode for each.
        /// </summary>
        [Tooltip("Controls the darkest portions of the render."), DisplayName("Lift"), Trackball(TrackballAttribute.Mode.Lift)]
        public Vector4Parameter lift = new Vector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };

        [Tooltip("Power function that controls midrange tones."), DisplayName("Gamma"), Trackball(TrackballAttribute.Mode.Gamma)]
        public Vector4Parameter gamma = new Vector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };

        [Tooltip("Controls the lightest portions of the render."), DisplayName("Gain"), Trackball(TrackballAttribute.Mode.Gain)]
        public Vector4Parameter gain = new Vector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };


        /// <summary>
        /// Restores the parameter fields to the defaults set by the field initializers above. It
        /// assigns new parameter objects instead of changing each existing object's value. Any code
        /// that kept a reference to an old parameter object therefore keeps the old value and does
        /// not see the reset.
        /// </summary>
        public void Reset()
        {
            temperature = new FloatParameter { value = 0f };
            tint = new FloatParameter { value = 0f };
            colorFilter = new ColorParameter { value = Color.white };
            hueShift = new FloatParameter { value = 0f };
            saturation = new FloatParameter { value = 0f };
            postExposure = new FloatParameter { value = 0.6f };
            contrast = new FloatParameter { value = 0f };
            // These mixer defaults repeat the pattern of the field initializers: 100 on the
            // matching-channel entry of each group and 0 on the others.
            mixerRedOutRedIn = new FloatParameter { value = 100f };
            mixerRedOutGreenIn = new FloatParameter { value = 0f };
            mixerRedOutBlueIn = new FloatParameter { value = 0f };
            mixerGreenOutRedIn = new FloatParameter { value = 0f };
            mixerGreenOutGreenIn = new FloatParameter { value = 100f };
            mixerGreenOutBlueIn = new FloatParameter { value = 0f };
            mixerBlueOutRedIn = new FloatParameter { value = 0f };
            mixerBlueOutGreenIn = new FloatParameter { value = 0f };
            mixerBlueOutBlueIn = new FloatParameter { value = 100f };
            // Each Vector4 is constructed fresh here, matching the (1, 1, 1, 0) used by the field
            // initializers.
            lift = new Vector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };
            gamma = new Vector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };
            gain = new Vector4Parameter { value = new Vector4(1f, 1f, 1f, 0f) };
        }
    }
}
