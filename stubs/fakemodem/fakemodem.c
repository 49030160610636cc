/* Stand-in for a serial port's modem lines: LD_PRELOAD shim that lets Mono's SerialPort open a pty.
   Mono sets DTR/RTS through TIOCM* ioctls, which a Linux pty refuses; this answers them as a modem would
   (CTS, DSR and CD always on). Build: gcc -shared -fPIC -O2 -o fakemodem.so fakemodem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>
static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
int ioctl(int fd, unsigned long req, ...) {
  va_list ap; va_start(ap, req); void *arg = va_arg(ap, void *); va_end(ap);
  static int (*real)(int, unsigned long, ...);
  if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
  int r = real(fd, req, arg);
  if (r == -1 && (errno == ENOTTY || errno == EINVAL)) {
    const int in = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    switch (req) {
      case TIOCMGET: *(int *)arg = lines; return 0;
      case TIOCMSET: lines = *(int *)arg | in; return 0;
      case TIOCMBIS: lines |= *(int *)arg; return 0;
      case TIOCMBIC: lines = (lines & ~*(int *)arg) | in; return 0;
      case TIOCGSERIAL: memset(arg, 0, sizeof(struct serial_struct)); ((struct serial_struct *)arg)->baud_base = 115200; return 0;
      case TIOCSSERIAL: return 0;
    }
  }
  return r;
}
