/* Stand-in for the INI-file calls of Windows' kernel32, GetPrivateProfileString and
 * WritePrivateProfileString, which SysForm, PathSettingForm and MovePath import from "kernel32".
 * Built by kernel32.csproj into libkernel32.so, which Mono finds beside the program.
 *
 * It reads and writes the file as Windows does: "[section]" lines and "key=value" lines, names
 * matched without regard to case; a new key goes after the last non-blank line of its section, a
 * new section at the end of the file (with no blank line before it), lines end in CR LF. A value is
 * read without its outer blanks and quotes and cut to size - 1 characters. Strings come as UTF-8
 * (Mono's marshalling of the code's ANSI strings). The calls' other forms (a NULL section, key
 * or value: listing or deleting) are not used by the program and are not offered. */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int n; } Ini;

static void load(const char *file, Ini *ini)
{
    char *buf = NULL;
    size_t cap = 0;
    ssize_t len;
    FILE *f = fopen(file, "rb");
    ini->line = NULL;
    ini->n = 0;
    if (!f)
        return;
    while ((len = getline(&buf, &cap, f)) >= 0) {
        while (len > 0 && (buf[len - 1] == '\n' || buf[len - 1] == '\r'))
            buf[--len] = 0;
        ini->line = realloc(ini->line, (ini->n + 1) * sizeof(char *));
        ini->line[ini->n++] = strdup(buf);
    }
    free(buf);
    fclose(f);
}

static void release(Ini *ini)
{
    int i;
    for (i = 0; i < ini->n; i++)
        free(ini->line[i]);
    free(ini->line);
}

/* Trims blanks from s[0..*n) in place of the pointer and length. */
static const char *trim(const char *s, size_t *n)
{
    while (*n && isspace((unsigned char)*s))
        s++, (*n)--;
    while (*n && isspace((unsigned char)s[*n - 1]))
        (*n)--;
    return s;
}

static int same(const char *s, size_t n, const char *name)
{
    s = trim(s, &n);
    return n == strlen(name) && strncasecmp(s, name, n) == 0;
}

static const char *skip(const char *l)
{
    while (isspace((unsigned char)*l))
        l++;
    return l;
}

static int is_header(const char *l)
{
    return *skip(l) == '[';
}

/* Index of the "[section]" line, or -1; *end is the index of the next section's line (or n). */
static int find_section(const Ini *ini, const char *section, int *end)
{
    int i, s = -1;
    for (i = 0; i < ini->n && s < 0; i++) {
        const char *l = strchr(ini->line[i], '['), *r = l ? strchr(l, ']') : NULL;
        if (is_header(ini->line[i]) && r && same(l + 1, r - l - 1, section))
            s = i;
    }
    for (*end = s + 1; s >= 0 && *end < ini->n && !is_header(ini->line[*end]); (*end)++)
        ;
    return s;
}

static int find_key(const Ini *ini, int s, int end, const char *key)
{
    int i;
    for (i = s + 1; i < end; i++) {
        const char *eq = strchr(ini->line[i], '=');
        if (eq && same(ini->line[i], eq - ini->line[i], key))
            return i;
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    Ini ini;
    int s, end, k;
    const char *v = def ? def : "";
    size_t n = strlen(v);
    if (!section || !key || !ret || size <= 0)
        return 0;
    load(file, &ini);
    s = find_section(&ini, section, &end);
    k = s < 0 ? -1 : find_key(&ini, s, end, key);
    if (k >= 0) {
        v = strchr(ini.line[k], '=') + 1;
        n = strlen(v);
    }
    v = trim(v, &n);
    if (k >= 0 && n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0])
        v++, n -= 2;
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(ret, v, n);
    ret[n] = 0;
    release(&ini);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *file)
{
    Ini ini;
    int s, end, k, at, i;
    char *entry;
    FILE *f;
    if (!section || !key || !value)
        return 0;
    load(file, &ini);
    entry = malloc(strlen(key) + strlen(value) + 2);
    sprintf(entry, "%s=%s", key, value);
    s = find_section(&ini, section, &end);
    k = s < 0 ? -1 : find_key(&ini, s, end, key);
    ini.line = realloc(ini.line, (ini.n + 2) * sizeof(char *));
    if (k >= 0) {
        free(ini.line[k]);
        ini.line[k] = entry;
    } else if (s >= 0) {
        for (at = end; at > s + 1 && !*skip(ini.line[at - 1]); at--)
            ;
        memmove(ini.line + at + 1, ini.line + at, (ini.n - at) * sizeof(char *));
        ini.line[at] = entry;
        ini.n++;
    } else {
        ini.line[ini.n] = malloc(strlen(section) + 3);
        sprintf(ini.line[ini.n++], "[%s]", section);
        ini.line[ini.n++] = entry;
    }
    f = fopen(file, "wb");
    for (i = 0; f && i < ini.n; i++)
        fprintf(f, "%s\r\n", ini.line[i]);
    release(&ini);
    return f && fclose(f) == 0;
}
