//------------------------------------------------------------------------------
// Typed access to Resources.resx, in the form the resource generator writes.
//------------------------------------------------------------------------------

namespace NORVIZO.Properties {
  using System;

  internal class Resources {
    private static global::System.Resources.ResourceManager resourceMan;

    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (ReferenceEquals(resourceMan, null)) {
          resourceMan = new global::System.Resources.ResourceManager("NORVIZO.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
      }
    }

    internal static global::System.Globalization.CultureInfo Culture { get; set; }

    internal static global::System.Drawing.Bitmap Analog_Read { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Analog_Read", Culture); } }
    internal static global::System.Drawing.Bitmap DC_Motor { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DC_Motor", Culture); } }
    internal static global::System.Drawing.Bitmap Delay { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delay", Culture); } }
    internal static global::System.Drawing.Bitmap Digital_Read { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Digital_Read", Culture); } }
    internal static global::System.Drawing.Bitmap Digital_Write { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Digital_Write", Culture); } }
    internal static global::System.Drawing.Bitmap IR { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IR", Culture); } }
    internal static global::System.Drawing.Bitmap LED { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LED", Culture); } }
    internal static global::System.Drawing.Bitmap Mic { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Mic", Culture); } }
    internal static global::System.Drawing.Bitmap Touch { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Touch", Culture); } }
    internal static global::System.Drawing.Bitmap Cds { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Cds", Culture); } }
    internal static global::System.Drawing.Bitmap Ultrasonic { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Ultrasonic", Culture); } }
    internal static global::System.Drawing.Bitmap Color_Sensor { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Color_Sensor", Culture); } }
    internal static global::System.Drawing.Bitmap Line_Sensor { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Line_Sensor", Culture); } }
    internal static global::System.Drawing.Bitmap Remocon { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Remocon", Culture); } }
    internal static global::System.Drawing.Bitmap Gyro { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Gyro", Culture); } }
    internal static global::System.Drawing.Bitmap Buzzer { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Buzzer", Culture); } }
    internal static global::System.Drawing.Bitmap Servo_Motor { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Servo_Motor", Culture); } }
    internal static global::System.Drawing.Bitmap RGB_LED { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RGB_LED", Culture); } }
    internal static global::System.Drawing.Bitmap LCD { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("LCD", Culture); } }
    internal static global::System.Drawing.Bitmap OLED { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("OLED", Culture); } }
    internal static global::System.Drawing.Bitmap Robotmotor { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Robotmotor", Culture); } }
    internal static global::System.Drawing.Bitmap remoconcontrol { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("remoconcontrol", Culture); } }
    internal static global::System.Drawing.Bitmap Repeat { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Repeat", Culture); } }
    internal static global::System.Drawing.Bitmap Goto { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Goto", Culture); } }
    internal static global::System.Drawing.Bitmap Variable { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Variable", Culture); } }
    internal static global::System.Drawing.Bitmap Start_key { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Start_key", Culture); } }
    internal static byte[] makefile { get { return (byte[])ResourceManager.GetObject("makefile", Culture); } }
    internal static byte[] libNORVIZO_V3_0 { get { return (byte[])ResourceManager.GetObject("libNORVIZO_V3_0", Culture); } }
    internal static string NORVIZO { get { return ResourceManager.GetString("NORVIZO", Culture); } }
    internal static string Basis { get { return ResourceManager.GetString("Basis", Culture); } }
  }
}
