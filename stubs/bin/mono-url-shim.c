/* Part of the browser and mail client stand-in (stubs/bin/xdg-open), loaded with LD_PRELOAD by
 * start.sh and tests/run.sh. */
/*
 * LD_PRELOAD shim for Mono 6.x on Linux (works around mono/mono#19836).
 *
 * Mono's ShellExecuteEx (Process.Start(url) with UseShellExecute=true) first tries to run
 * "<cwd>/<url>" as a program and, when that fails, finds xdg-open on PATH but then returns
 * early because of a leftover `ret == FALSE` check, so the handler is never run.
 * This shim makes that first attempt succeed for "<existing dir>/<scheme>:<rest>" paths that do
 * not exist: access() and stat() report a regular executable file, and execve() of such a path
 * runs `xdg-open <scheme>:<rest> [extra args]` (xdg-open searched on PATH, or $MONO_URL_HANDLER).
 * Real files are never affected: the shim only acts when the real call fails.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>
#include <errno.h>
#include <stdlib.h>
#include <stdio.h>

static int is_scheme_char(char c, int first)
{
	if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')) return 1;
	if (first) return 0;
	return (c >= '0' && c <= '9') || c == '+' || c == '-' || c == '.';
}

/* Returns the "<scheme>:<rest>" part of an absolute path "<dir>/<scheme>:<rest>" where <dir> is an
 * existing directory and the scheme has at least 2 characters, or NULL. */
static const char *url_part(const char *path)
{
	static int (*real_stat)(const char *, struct stat *);
	if (!real_stat) real_stat = dlsym(RTLD_NEXT, "stat");
	if (!path || path[0] != '/') return NULL;
	for (const char *p = path; *p; p++) {
		if (*p != '/') continue;
		const char *s = p + 1, *q = s;
		if (!is_scheme_char(*q, 1)) continue;
		while (is_scheme_char(*q, 0)) q++;
		if (*q != ':' || q - s < 2) continue;
		char dir[4096];
		size_t n = (size_t)(p - path);
		if (n == 0) n = 1; /* "/" */
		if (n >= sizeof dir) return NULL;
		memcpy(dir, path, n); dir[n] = 0;
		struct stat st;
		if (real_stat(dir, &st) == 0 && S_ISDIR(st.st_mode)) return s;
		return NULL;
	}
	return NULL;
}

static int find_handler(char *out, size_t len)
{
	const char *h = getenv("MONO_URL_HANDLER");
	if (h && *h) { snprintf(out, len, "%s", h); return 1; }
	const char *path = getenv("PATH");
	if (!path) path = "/usr/local/bin:/usr/bin:/bin";
	while (*path) {
		const char *e = strchr(path, ':');
		size_t n = e ? (size_t)(e - path) : strlen(path);
		if (n > 0 && n + 10 < len) {
			memcpy(out, path, n);
			strcpy(out + n, "/xdg-open");
			if (access(out, X_OK) == 0) return 1;
		}
		if (!e) break;
		path = e + 1;
	}
	return 0;
}

int access(const char *path, int mode)
{
	static int (*real)(const char *, int);
	if (!real) real = dlsym(RTLD_NEXT, "access");
	int r = real(path, mode);
	if (r != 0 && (errno == ENOENT || errno == ENOTDIR || errno == ENAMETOOLONG) && url_part(path))
		return 0;
	return r;
}

int stat(const char *path, struct stat *buf)
{
	static int (*real)(const char *, struct stat *);
	if (!real) real = dlsym(RTLD_NEXT, "stat");
	int r = real(path, buf);
	if (r != 0 && (errno == ENOENT || errno == ENOTDIR || errno == ENAMETOOLONG) && url_part(path)) {
		char h[4096];
		if (find_handler(h, sizeof h) && real(h, buf) == 0 && S_ISREG(buf->st_mode))
			return 0;
		errno = ENOENT;
	}
	return r;
}

int execve(const char *path, char *const argv[], char *const envp[])
{
	static int (*real)(const char *, char *const[], char *const[]);
	if (!real) real = dlsym(RTLD_NEXT, "execve");
	const char *url;
	if (access(path, F_OK) == 0 && (url = url_part(path)) != NULL) {
		struct stat st;
		int (*real_stat)(const char *, struct stat *) = dlsym(RTLD_NEXT, "stat");
		if (real_stat(path, &st) != 0) {
			char h[4096];
			if (!find_handler(h, sizeof h)) { errno = ENOENT; return -1; }
			int argc = 0;
			while (argv[argc]) argc++;
			char *nargv[argc + 3];
			nargv[0] = h;
			nargv[1] = (char *)url;
			for (int i = 1; i < argc; i++) nargv[i + 1] = argv[i];
			nargv[argc < 1 ? 2 : argc + 1] = NULL;
			return real(h, nargv, envp);
		}
	}
	return real(path, argv, envp);
}
