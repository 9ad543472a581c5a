using System;
using Android.Runtime;

namespace Com.Belrivio.Barcodescanner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrivio.barcodescanner']/interface[@name='RotationCallback']"
	[Register ("com/belrivio/barcodescanner/RotationCallback", "", "Com.Belrivio.Barcodescanner.IRotationCallbackInvoker")]
	public interface IRotationCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrivio.barcodescanner']/interface[@name='RotationCallback']/method[@name='onRotationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onRotationChanged", "(I)V", "GetOnRotationChanged_IHandler:Com.Belrivio.Barcodescanner.IRotationCallbackInvoker, zxing")]
		void OnRotationChanged (int p0);

	}
}
