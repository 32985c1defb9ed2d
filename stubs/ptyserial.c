/* ptyserial: an LD_PRELOAD library for running MPC Monitor under Mono against the controller
 * stand-in. Mono's SerialPort.Open sets DTR/RTS with ioctl TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC, which a pty refuses with ENOTTY. This wrapper passes every ioctl to the real one and,
 * only for those four requests failing with ENOTTY, answers success (TIOCMGET gives 0 bits).
 * Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 * Use:   LD_PRELOAD=/path/libptyserial.so mono MPC_Monitor.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    rc = real(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
