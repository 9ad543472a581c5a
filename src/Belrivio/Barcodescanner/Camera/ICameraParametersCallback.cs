using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/interface[@name='CameraParametersCallback']"
	[Register ("com/belrivio/barcodescanner/camera/CameraParametersCallback", "", "Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallbackInvoker")]
	public interface ICameraParametersCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner.camera']/interface[@name='CameraParametersCallback']/method[@name='changeCameraParameters' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera.Parameters']]"
		[global::Android.Runtime.Register ("changeCameraParameters", "(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;", "GetChangeCameraParameters_Landroid_hardware_Camera_Parameters_Handler:Com.Belrivio.Barcodescanner.Camera.ICameraParametersCallbackInvoker, zxing")]
		global::Android.Hardware.Camera.Parameters ChangeCameraParameters (global::Android.Hardware.Camera.Parameters p0);

	}
}
