/*
 * Stand-in for the Windows API entry points the project calls through P/Invoke (kernel32, user32,
 * gdi32, wininet, shell32), built as libwin32stub.so and mapped in with Mono <dllmap> entries.
 * Written from the callers and the documented Windows behaviour, not from any Windows source.
 * Real work where Linux can do it: INI files (private profile functions, ANSI names on bytes as
 * given and W names in UTF-16), _lopen/CloseHandle on real files, and the network state from the
 * machine's interfaces. The window, region and DC calls have no native window under Mono's
 * WinForms, so they answer as a call that found nothing to act on (no region, no DC, FALSE).
 */
#include <ctype.h>
#include <fcntl.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/file.h>
#include <sys/socket.h>
#include <unistd.h>

typedef uint16_t wchar16;
typedef struct { char *d; size_t n, cap; } buf_t;

static void bput(buf_t *b, const char *s, size_t n)
{
	if (b->n + n + 1 > b->cap) {
		b->cap = (b->n + n + 1) * 2;
		b->d = realloc(b->d, b->cap);
	}
	memcpy(b->d + b->n, s, n);
	b->n += n;
	b->d[b->n] = 0;
}

/* ---- text conversion (UTF-8 is the ANSI code page of Mono on Linux) ---- */

static char *from_w(const wchar16 *w)
{
	if (!w) return NULL;
	buf_t b = {0};
	bput(&b, "", 0);
	for (; *w; w++) {
		uint32_t c = *w;
		if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (*++w - 0xDC00);
		else if (c >= 0xD800 && c < 0xE000)
			c = 0xFFFD;
		char u[4];
		int n;
		if (c < 0x80) { u[0] = c; n = 1; }
		else if (c < 0x800) { u[0] = 0xC0 | c >> 6; u[1] = 0x80 | (c & 0x3F); n = 2; }
		else if (c < 0x10000) { u[0] = 0xE0 | c >> 12; u[1] = 0x80 | (c >> 6 & 0x3F); u[2] = 0x80 | (c & 0x3F); n = 3; }
		else { u[0] = 0xF0 | c >> 18; u[1] = 0x80 | (c >> 12 & 0x3F); u[2] = 0x80 | (c >> 6 & 0x3F); u[3] = 0x80 | (c & 0x3F); n = 4; }
		bput(&b, u, n);
	}
	return b.d;
}

/* Decodes n bytes of UTF-8 (a bad byte becomes U+FFFD) into a new array; *len gets its length. */
static wchar16 *to_w(const char *s, size_t n, size_t *len)
{
	const unsigned char *p = (const unsigned char *)s, *e = p + n;
	wchar16 *w = malloc((n + 1) * sizeof(wchar16));
	size_t k = 0;
	while (p < e) {
		uint32_t c = *p;
		int more = c < 0x80 ? 0 : (c & 0xE0) == 0xC0 ? 1 : (c & 0xF0) == 0xE0 ? 2 : (c & 0xF8) == 0xF0 ? 3 : -1;
		if (more < 0 || e - p <= more) { w[k++] = 0xFFFD; p++; continue; }
		if (more) c &= 0x3F >> more;
		int i;
		for (i = 1; i <= more && (p[i] & 0xC0) == 0x80; i++) c = c << 6 | (p[i] & 0x3F);
		if (i <= more) { w[k++] = 0xFFFD; p++; continue; }
		p += more + 1;
		if (c >= 0x10000) { w[k++] = 0xD800 + ((c - 0x10000) >> 10); w[k++] = 0xDC00 + (c & 0x3FF); }
		else w[k++] = c;
	}
	*len = k;
	return w;
}

/* ---- INI files ---- */

/* Windows paths use backslashes as separators. */
static char *fixpath(const char *path)
{
	char *p = strdup(path ? path : ""), *q;
	for (q = p; *q; q++)
		if (*q == '\\') *q = '/';
	return p;
}

static char *load(const char *path, size_t *len)
{
	FILE *f = fopen(path, "rb");
	buf_t b = {0};
	bput(&b, "", 0);
	if (f) {
		char tmp[4096];
		size_t n;
		while ((n = fread(tmp, 1, sizeof tmp, f)) > 0) bput(&b, tmp, n);
		fclose(f);
	}
	*len = b.n;
	return b.d;
}

enum { L_OTHER, L_SECTION, L_KEY };
typedef struct {
	const char *start, *next;	/* the line, and the start of the one after it */
	const char *ns, *ne, *vs, *ve;	/* trimmed name and value; vs is NULL without '=' */
	int kind;
} line_t;

static void trim(const char **s, const char **e)
{
	while (*s < *e && isspace((unsigned char)**s)) (*s)++;
	while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int next_line(const char *p, const char *end, line_t *l)
{
	if (p >= end) return 0;
	const char *e = memchr(p, '\n', end - p);
	l->start = p;
	l->next = e ? e + 1 : end;
	if (!e) e = end;
	trim(&p, &e);
	l->vs = l->ve = NULL;
	if (p == e || *p == ';') l->kind = L_OTHER;
	else if (*p == '[') {
		const char *c = memchr(p, ']', e - p);
		l->kind = L_SECTION;
		l->ns = p + 1;
		l->ne = c ? c : e;
		trim(&l->ns, &l->ne);
	} else {
		const char *q = memchr(p, '=', e - p);
		l->kind = L_KEY;
		l->ns = p;
		l->ne = q ? q : e;
		trim(&l->ns, &l->ne);
		if (q) { l->vs = q + 1; l->ve = e; trim(&l->vs, &l->ve); }
	}
	return 1;
}

static int same(const char *s, const char *e, const char *name)
{
	return strlen(name) == (size_t)(e - s) && strncasecmp(s, name, e - s) == 0;
}

/*
 * Copies a result into the caller's buffer of size units (bytes, or UTF-16 units when wide).
 * A single string is cut to size - 1 units and NUL-terminated; the count excludes the NUL.
 * A list ("a\0b\0") gets a second NUL at its end; cut short, it ends in two NULs and the count
 * is size - 2.
 */
static unsigned put_result(void *dst, unsigned size, const char *s, size_t len, int list, int wide)
{
	size_t n = len, m, i;
	wchar16 *w = wide ? to_w(s, len, &n) : NULL;
	if (size == 0) { free(w); return 0; }
	if (!list) m = n < size - 1 ? n : size - 1;
	else m = n + 1 <= size ? n : (size >= 2 ? size - 2 : 0);
	for (i = 0; i <= m && i < size; i++) {
		unsigned v = i < m ? (wide ? w[i] : (unsigned char)s[i]) : 0;
		if (wide) ((wchar16 *)dst)[i] = v; else ((char *)dst)[i] = v;
	}
	if (list && m + 1 < size && (m < n || m == 0)) {
		if (wide) ((wchar16 *)dst)[m + 1] = 0; else ((char *)dst)[m + 1] = 0;
	}
	free(w);
	return m;
}

/*
 * app NULL: the section names; key NULL: the keys of section app; all: "key=value" lines of
 * section app; else the value of key, or the default (trailing blanks dropped) when not found.
 */
static unsigned get_profile(const char *app, const char *key, const char *def, int all,
	void *ret, unsigned size, const char *file, int wide)
{
	size_t len;
	char *path = fixpath(file), *text = load(path, &len);
	const char *p = text, *end = text + len;
	buf_t out = {0};
	int list = !app || !key || all, in = 0, found = 0;
	line_t l;
	bput(&out, "", 0);
	for (; next_line(p, end, &l) && !found; p = l.next) {
		if (l.kind == L_SECTION) {
			in = app && same(l.ns, l.ne, app);
			if (!app) { bput(&out, l.ns, l.ne - l.ns); bput(&out, "", 1); }
		} else if (l.kind == L_KEY && in) {
			if (all) {
				bput(&out, l.ns, l.ne - l.ns);
				if (l.vs) { bput(&out, "=", 1); bput(&out, l.vs, l.ve - l.vs); }
				bput(&out, "", 1);
			} else if (!key) {
				bput(&out, l.ns, l.ne - l.ns);
				bput(&out, "", 1);
			} else if (same(l.ns, l.ne, key)) {
				const char *vs = l.vs ? l.vs : l.ne, *ve = l.vs ? l.ve : l.ne;
				if (ve - vs >= 2 && (*vs == '"' || *vs == '\'') && ve[-1] == *vs) { vs++; ve--; }
				bput(&out, vs, ve - vs);
				found = 1;
			}
		}
	}
	if (!list && !found) {
		const char *ds = def ? def : "", *de = ds + strlen(ds);
		while (de > ds && de[-1] == ' ') de--;
		bput(&out, ds, de - ds);
	}
	unsigned r = put_result(ret, size, out.d, out.n, list, wide);
	free(out.d); free(text); free(path);
	return r;
}

/*
 * Sets key in section app (adding the section at the end and the key after the section's last
 * key), deletes the key when value is NULL and the whole section when key is NULL. The file is
 * created when missing; new lines end in CRLF as Windows writes them.
 */
static int write_profile(const char *app, const char *key, const char *value, const char *file)
{
	if (!app) return !key && !value;	/* all NULL only flushes a cache, which there isn't */
	size_t len;
	char *path = fixpath(file), *text = load(path, &len);
	const char *p = text, *end = text + len, *sec = NULL, *secend = NULL, *ins = NULL, *ks = NULL, *ke = NULL;
	line_t l;
	for (; next_line(p, end, &l); p = l.next) {
		if (l.kind == L_SECTION) {
			if (sec && !secend) secend = l.start;
			if (!sec && same(l.ns, l.ne, app)) sec = l.start, ins = l.next;
		} else if (l.kind == L_KEY && sec && !secend) {
			ins = l.next;
			if (key && !ks && same(l.ns, l.ne, key)) ks = l.start, ke = l.next;
		}
	}
	if (sec && !secend) secend = end;
	buf_t out = {0};
	bput(&out, "", 0);
	if (!key) {
		if (!sec) goto done;
		bput(&out, text, sec - text);
		bput(&out, secend, end - secend);
	} else if (!value) {
		if (!ks) goto done;
		bput(&out, text, ks - text);
		bput(&out, ke, end - ke);
	} else {
		const char *at = ks ? ks : sec ? ins : end;
		bput(&out, text, at - text);
		if (at > text && at[-1] != '\n') bput(&out, "\r\n", 2);
		if (!sec) { bput(&out, "[", 1); bput(&out, app, strlen(app)); bput(&out, "]\r\n", 3); }
		bput(&out, key, strlen(key)); bput(&out, "=", 1); bput(&out, value, strlen(value));
		bput(&out, "\r\n", 2);
		if (ks) at = ke;
		bput(&out, at, end - at);
	}
	FILE *f = fopen(path, "wb");
	int ok = f && fwrite(out.d, 1, out.n, f) == out.n;
	if (f && fclose(f) != 0) ok = 0;
	free(out.d); free(text); free(path);
	return ok;
done:
	free(out.d); free(text); free(path);
	return 1;
}

unsigned GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret, unsigned size, const char *file)
{
	return get_profile(app, key, def, 0, ret, size, file, 0);
}

unsigned GetPrivateProfileSection(const char *app, char *ret, unsigned size, const char *file)
{
	return get_profile(app, "", NULL, 1, ret, size, file, 0);
}

unsigned GetPrivateProfileSectionNames(char *ret, unsigned size, const char *file)
{
	return get_profile(NULL, NULL, NULL, 0, ret, size, file, 0);
}

/* BOOL widened to 64 bits: callers declare the result as long. */
int64_t WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
	return write_profile(app, key, value, file);
}

unsigned GetPrivateProfileStringW(const wchar16 *app, const wchar16 *key, const wchar16 *def, wchar16 *ret, unsigned size, const wchar16 *file)
{
	char *a = from_w(app), *k = from_w(key), *d = from_w(def), *f = from_w(file);
	unsigned r = get_profile(a, k, d, 0, ret, size, f, 1);
	free(a); free(k); free(d); free(f);
	return r;
}

unsigned GetPrivateProfileSectionW(const wchar16 *app, wchar16 *ret, unsigned size, const wchar16 *file)
{
	char *a = from_w(app), *f = from_w(file);
	unsigned r = get_profile(a, "", NULL, 1, ret, size, f, 1);
	free(a); free(f);
	return r;
}

unsigned GetPrivateProfileSectionNamesW(wchar16 *ret, unsigned size, const wchar16 *file)
{
	char *f = from_w(file);
	unsigned r = get_profile(NULL, NULL, NULL, 0, ret, size, f, 1);
	free(f);
	return r;
}

int64_t WritePrivateProfileStringW(const wchar16 *app, const wchar16 *key, const wchar16 *value, const wchar16 *file)
{
	char *a = from_w(app), *k = from_w(key), *v = from_w(value), *f = from_w(file);
	int r = write_profile(a, k, v, f);
	free(a); free(k); free(v); free(f);
	return r;
}

/* ---- files ---- */

/*
 * Opens the file for OF_READ (0), OF_WRITE (1) or OF_READWRITE (2); the handle is the file
 * descriptor. HFILE_ERROR (-1) when it can't be opened or another process holds a lock on it
 * that conflicts with the access asked for.
 */
intptr_t _lopen(const char *path, int mode)
{
	char *p = fixpath(path);
	int acc = (mode & 3) == 1 ? O_WRONLY : (mode & 3) == 2 ? O_RDWR : O_RDONLY;
	int fd = open(p, acc);
	free(p);
	if (fd < 0) return -1;
	struct flock lk = { .l_type = acc == O_RDONLY ? F_RDLCK : F_WRLCK, .l_whence = SEEK_SET };
	if ((fcntl(fd, F_GETLK, &lk) == 0 && lk.l_type != F_UNLCK)
		|| flock(fd, (acc == O_RDONLY ? LOCK_SH : LOCK_EX) | LOCK_NB) != 0) {
		close(fd);
		return -1;
	}
	return fd;
}

int CloseHandle(intptr_t h)
{
	return close((int)h) == 0;
}

/* ---- network ---- */

/* TRUE with INTERNET_CONNECTION_LAN when a non-loopback interface is up and has an address. */
int InternetGetConnectedState(uint32_t *flags, uint32_t reserved)
{
	struct ifaddrs *list, *i;
	int up = 0;
	if (getifaddrs(&list) == 0) {
		for (i = list; i; i = i->ifa_next)
			if (i->ifa_addr && (i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK)
				&& (i->ifa_addr->sa_family == AF_INET || i->ifa_addr->sa_family == AF_INET6))
				up = 1;
		freeifaddrs(list);
	}
	if (flags) *flags = up ? 0x02 : 0;
	return up;
}

/* ---- windows, regions, painting: no native window here ---- */

void *CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h) { return NULL; }
int SetWindowRgn(void *hwnd, void *rgn, int redraw) { return 0; }
void *GetWindowDC(void *hwnd) { return NULL; }
int ReleaseDC(void *hwnd, void *hdc) { return 0; }
int GetComboBoxInfo(void *hwnd, void *info) { return 0; }
int GetWindowRect(void *hwnd, void *rect) { return 0; }
void *BeginPaint(void *hwnd, void *ps) { return NULL; }
int EndPaint(void *hwnd, void *ps) { return 1; }
int ShowWindowAsync(void *hwnd, int cmd) { return 0; }
int SetForegroundWindow(void *hwnd) { return 0; }
void SHChangeNotify(unsigned event, unsigned flags, void *item1, void *item2) { }
