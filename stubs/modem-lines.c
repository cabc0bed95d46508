/*
 * Stand-in for a GPS receiver's modem lines, for stubs/gps-device: not part of GPSMonitor.
 *
 * Loaded with LD_PRELOAD into the program. Mono's SerialPort.Open sets RTS through the TIOCMGET
 * and TIOCMSET ioctls, which the pseudo-terminal of gps-device refuses with ENOTTY. Where the
 * kernel refuses them, this answers those two requests itself: TIOCMSET keeps the bits it is
 * given and TIOCMGET gives back the last bits set. Every other call is passed on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_bits;

int ioctl( int fd, unsigned long request, ... )
{
	static int ( *real_ioctl )( int, unsigned long, void * );
	va_list args;
	void *arg;
	int ret;

	va_start( args, request );
	arg = va_arg( args, void * );
	va_end( args );

	if ( !real_ioctl )
		real_ioctl = ( int ( * )( int, unsigned long, void * ) )dlsym( RTLD_NEXT, "ioctl" );

	ret = real_ioctl( fd, request, arg );
	if ( ret < 0 && errno == ENOTTY && ( request == TIOCMGET || request == TIOCMSET ) )
	{
		if ( request == TIOCMSET )
			modem_bits = *(int *)arg;
		else
			*(int *)arg = modem_bits;
		return 0;
	}
	return ret;
}
