//	Objet			:	Tableaux non geres et appels de la librairie libusb-1.0


using System;
using System.Runtime.InteropServices;

namespace MegamicrosACQ1024
{
	// Types natifs de libusb et du C, manipules uniquement par pointeur
	// *****************************************************************
	public struct libusb_device_handle
	{
	}

	public struct libusb_transfer
	{
	}

	public struct _iobuf
	{
	}

	public static class Natif
	{
		/// <summary>
		/// Library name given to every import below; the runtime maps it to the platform's file
		/// name when the first call is made.
		/// </summary>
		const string LIBUSB = "libusb-1.0";

		// Bloc de memoire non geree mis a zero (tableaux statiques de Principale)
		// ************************************************************************
		public static unsafe void* alloue(uint size)
		{
			// The block is unmanaged and is not freed here: the caller owns it and must release it
			// with Marshal.FreeHGlobal.
			IntPtr bloc = Marshal.AllocHGlobal((int)size);
			byte* octets = (byte*)bloc;
			// AllocHGlobal leaves the memory uninitialised, so each byte is cleared by hand; a
			// size of 0 skips the loop.
			for (uint i = 0; i < size; i++) {
				octets[i] = 0;
			}
			return octets;
		}

		/// <summary>
		/// A null context selects libusb's default context; the call returns 0 on success or a
		/// negative libusb error code.
		/// </summary>
		[DllImport(LIBUSB)]
		public static extern unsafe int libusb_init(void* ctx);

		[DllImport(LIBUSB)]
		public static extern unsafe void libusb_exit(void* ctx);

		[DllImport(LIBUSB)]
		public static extern unsafe void libusb_set_debug(void* ctx, int level);

		/// <summary>
		/// Returns a null pointer when no device with that vendor and product id can be opened.
		/// </summary>
		[DllImport(LIBUSB)]
		public static extern unsafe libusb_device_handle* libusb_open_device_with_vid_pid(void* ctx, ushort vendor_id, ushort product_id);

		[DllImport(LIBUSB)]
		public static extern unsafe int libusb_claim_interface(libusb_device_handle* dev_handle, int interface_number);

		[DllImport(LIBUSB)]
		public static extern unsafe int libusb_release_interface(libusb_device_handle* dev_handle, int interface_number);

		[DllImport(LIBUSB)]
		public static extern unsafe void libusb_close(libusb_device_handle* dev_handle);

		[DllImport(LIBUSB)]
		public static extern unsafe int libusb_control_transfer(libusb_device_handle* dev_handle, byte request_type, byte bRequest, ushort wValue, ushort wIndex, byte* data, ushort wLength, uint timeout);

		/// <summary>
		/// The count of bytes moved is written through transferred even when the call ends on
		/// timeout; the timeout is in milliseconds.
		/// </summary>
		[DllImport(LIBUSB)]
		public static extern unsafe int libusb_bulk_transfer(libusb_device_handle* dev_handle, byte endpoint, byte* data, int length, int* transferred, uint timeout);
	}
}
