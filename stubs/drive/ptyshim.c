/*
 * 替代品说明: stands in for the serial-port driver behaviour of a real RS-485 adapter.
 *
 * LD_PRELOAD library for running the program against a socat pseudo-terminal:
 *  1. A pty refuses the modem-line ioctls (TIOCMBIS/TIOCMBIC/TIOCMGET/TIOCMSET) with ENOTTY,
 *     which makes Mono's SerialPort.Open() fail. Here they succeed and act on a per-fd copy
 *     of the modem bits.
 *  2. The kernel's pty forces CS8 and clears PARENB. glibc's tcsetattr reads the settings
 *     back and fails with EINVAL when PARENB/CSIZE were dropped (it does so when the parity
 *     is set again on a port that already has it), and Mono also reads them back. Here a
 *     tcsetattr that fails with EINVAL is retried with the bits a pty keeps, and the
 *     CSIZE/PARENB/PARODD/CSTOPB bits asked for are remembered per fd and put back into what
 *     tcgetattr returns.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAXFD 4096
#define KEEP_BITS (CSIZE | PARENB | PARODD | CSTOPB)

/* 每个 fd 记住的线路位和 modem 位 */
static int saved_set[MAXFD];
static tcflag_t saved_cflag[MAXFD];
static int modem_bits[MAXFD];

static int (*real_ioctl)(int, unsigned long, ...);
static int (*real_tcgetattr)(int, struct termios *);
static int (*real_tcsetattr)(int, int, const struct termios *);
static int (*real_close)(int);

static void load(void)
{
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (!real_tcgetattr)
        real_tcgetattr = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    if (!real_close)
        real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    load();
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && fd >= 0 && fd < MAXFD)
    {
        int *bits = (int *)arg;
        switch (request)
        {
        case TIOCMBIS:
            modem_bits[fd] |= *bits;
            return 0;
        case TIOCMBIC:
            modem_bits[fd] &= ~*bits;
            return 0;
        case TIOCMSET:
            modem_bits[fd] = *bits;
            return 0;
        case TIOCMGET:
            /* 对端总是就绪 */
            *bits = modem_bits[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        }
    }
    return r;
}

int tcsetattr(int fd, int optional_actions, const struct termios *t)
{
    int r;

    load();
    r = real_tcsetattr(fd, optional_actions, t);
    if (r == -1 && errno == EINVAL && t)
    {
        /* glibc 读回检查：pty 去掉了 PARENB/CSIZE，就按 pty 能保留的值再设一次 */
        struct termios kept = *t;
        kept.c_cflag = (kept.c_cflag & ~(CSIZE | PARENB)) | CS8;
        r = real_tcsetattr(fd, optional_actions, &kept);
    }
    if (r == 0 && t && fd >= 0 && fd < MAXFD)
    {
        saved_cflag[fd] = t->c_cflag & KEEP_BITS;
        saved_set[fd] = 1;
    }
    return r;
}

int tcgetattr(int fd, struct termios *t)
{
    int r;

    load();
    r = real_tcgetattr(fd, t);
    if (r == 0 && t && fd >= 0 && fd < MAXFD && saved_set[fd])
    {
        t->c_cflag = (t->c_cflag & ~KEEP_BITS) | saved_cflag[fd];
    }
    return r;
}

int close(int fd)
{
    load();
    if (fd >= 0 && fd < MAXFD)
    {
        saved_set[fd] = 0;
        modem_bits[fd] = 0;
    }
    return real_close(fd);
}
