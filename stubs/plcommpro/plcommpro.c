/* Stand-in for plcommpro_pt100.dll, the native pull SDK of the USB access terminal (003 PullSDK.cs;
   Mono finds it as libplcommpro_pt100.so beside the program).
   It simulates one terminal, kept as plain files in <TerminalSimulatorFolder>/USB/ (the environment
   variable, else the folder Terminals beside this library): options.txt ("Name=value" lines; DeviceID
   is 1 unless set) and the tables user.txt, template.txt and routelog.txt (one row a line, columns
   tab-separated in the order below; a routelog Datetime may be written as "yyyy-mm-dd hh:mm:ss").
   Build: gcc -shared -fPIC -o libplcommpro_pt100.so plcommpro.c (the main project does). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

/* name, columns, key columns (a row with the same key is replaced; none: rows are appended) */
static const char *tables[][3] = {
    { "user", "PIN\tName\tCard\tPIN2", "PIN" },
    { "template", "Size\tPIN\tFingerID\tValid\tTemplate", "PIN\tFingerID" },
    { "routelog", "Userpin2\tDatetime\tAttState\tverified\tUserLOG", "" },
};

typedef struct { char *line; char *f[8]; } row;

static char dir[4096];
static int connected, lasterr;

static int fail(int err) { lasterr = err; return err; }

static void path(char *out, const char *file) { snprintf(out, 4096, "%s/%s", dir, file); }

static int table(const char *name)
{
    for (int i = 0; i < 3; i++)
        if (!strcasecmp(tables[i][0], name)) return i;
    return -1;
}

/* index of a column name in a tab-separated column list, or -1 */
static int column(const char *cols, const char *name, int len)
{
    int i = 0;
    for (const char *c = cols; *c; i++) {
        int n = strcspn(c, "\t");
        if (n == len && !strncasecmp(c, name, len)) return i;
        c += n + (c[n] ? 1 : 0);
    }
    return -1;
}

static int ncols(const char *cols)
{
    int n = 1;
    for (; *cols; cols++) n += *cols == '\t';
    return n;
}

static char *slurp(const char *file)
{
    FILE *f = fopen(file, "rb");
    if (!f) return strdup("");
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    char *s = calloc(n + 1, 1);
    fseek(f, 0, SEEK_SET);
    n = fread(s, 1, n, f);
    fclose(f);
    return s;
}

static row *load(int t, int *count)
{
    char file[4096], name[64];
    snprintf(name, sizeof name, "%s.txt", tables[t][0]);
    path(file, name);
    char *all = slurp(file), *save = NULL;
    int nc = ncols(tables[t][1]), n = 0;
    row *rows = calloc(strlen(all) / 2 + 2, sizeof(row));
    for (char *l = strtok_r(all, "\r\n", &save); l; l = strtok_r(NULL, "\r\n", &save)) {
        rows[n].line = strdup(l);
        char *p = rows[n].line;
        for (int i = 0; i < nc; i++) {
            rows[n].f[i] = p ? p : "";
            if (p && (p = strchr(p, '\t'))) *p++ = 0;
        }
        n++;
    }
    free(all);
    *count = n;
    return rows;
}

static void store(int t, row *rows, int n)
{
    char file[4096], name[64];
    snprintf(name, sizeof name, "%s.txt", tables[t][0]);
    path(file, name);
    FILE *f = fopen(file, "wb");
    int nc = ncols(tables[t][1]);
    for (int i = 0; f && i < n; i++)
        for (int c = 0; c < nc; c++)
            fprintf(f, "%s%s", rows[i].f[c], c + 1 < nc ? "\t" : "\n");
    if (f) fclose(f);
}

static void release(row *rows, int n)
{
    for (int i = 0; i < n; i++) free(rows[i].line);
    free(rows);
}

/* reads "Name=value" pairs separated by any of seps into a row of table t; returns the fields set */
static int parse(int t, char *data, const char *seps, row *r, int *given)
{
    int set = 0;
    for (char *save = NULL, *p = strtok_r(data, seps, &save); p; p = strtok_r(NULL, seps, &save)) {
        char *eq = strchr(p, '=');
        int c = eq ? column(tables[t][1], p, eq - p) : -1;
        if (c >= 0) { r->f[c] = eq + 1; given[c] = 1; set++; }
    }
    return set;
}

/* a row matches when every key column (or, with keys NULL, every given column) is equal */
static int match(int t, row *a, row *b, int *given, const char *keys)
{
    int nc = ncols(tables[t][1]), any = 0;
    for (int c = 0; c < nc; c++) {
        const char *name = tables[t][1];
        for (int i = 0; i < c; i++) name = strchr(name, '\t') + 1;
        int key = keys ? column(keys, name, strcspn(name, "\t")) >= 0 : given[c];
        if (key && strcmp(a->f[c], b->f[c])) return 0;
        any |= key;
    }
    return any;
}

static int option(const char *name, char *value, int size)
{
    char file[4096], *save = NULL;
    path(file, "options.txt");
    char *all = slurp(file);
    int found = 0, n = strlen(name);
    for (char *l = strtok_r(all, "\r\n", &save); l && !found; l = strtok_r(NULL, "\r\n", &save))
        if (!strncmp(l, name, n) && l[n] == '=') { snprintf(value, size, "%s", l + n + 1); found = 1; }
    free(all);
    if (!found && !strcmp(name, "DeviceID")) { snprintf(value, size, "1"); found = 1; } /* factory setting */
    return found;
}

int Connect(const char *para)
{
    Dl_info info;
    const char *folder = getenv("TerminalSimulatorFolder");
    char lib[4096], key[256] = "", pwd[256] = "";
    struct stat st;
    if (!folder || !*folder) {
        dladdr((void *)Connect, &info);
        snprintf(lib, sizeof lib, "%s", info.dli_fname);
        snprintf(dir, sizeof dir, "%s/Terminals/USB", dirname(lib));
    } else
        snprintf(dir, sizeof dir, "%s/USB", folder);
    connected = 0;
    if (stat(dir, &st) || !S_ISDIR(st.st_mode)) return fail(-2), 0;
    const char *p = strstr(para, "passwd=");
    if (p) sscanf(p + 7, "%255[^,]", pwd);
    if (option("COMKey", key, sizeof key) && *key && strcmp(key, "0") && strcmp(key, pwd)) return fail(-14), 0;
    connected = 1;
    return 1;
}

void Disconnect(int handle) { connected = 0; }

int PullLastError(void) { return lasterr; }

int GetDeviceParam(int handle, char *buffer, int size, const char *items)
{
    if (!connected) return fail(-8);
    char *list = strdup(items), *save = NULL, value[1024];
    int len = 0;
    buffer[0] = 0;
    for (char *p = strtok_r(list, ",", &save); p; p = strtok_r(NULL, ",", &save)) {
        if (!option(p, value, sizeof value)) *value = 0;
        len += snprintf(buffer + len, len < size ? size - len : 0, "%s%s=%s", len ? "," : "", p, value);
    }
    free(list);
    return len < size ? 0 : fail(-3);
}

int SetDeviceParam(int handle, const char *items)
{
    if (!connected) return fail(-8);
    char file[4096], *list = strdup(items), *save = NULL, *save2 = NULL;
    path(file, "options.txt");
    char *all = slurp(file);
    FILE *f = fopen(file, "wb");
    if (!f) return free(list), free(all), fail(-15);
    for (char *l = strtok_r(all, "\r\n", &save2); l; l = strtok_r(NULL, "\r\n", &save2)) {
        int keep = 1;
        for (char *p = list; *p; p += strcspn(p, ",") + (p[strcspn(p, ",")] ? 1 : 0)) {
            int n = strcspn(p, "=");
            if (!strncmp(l, p, n) && l[n] == '=') keep = 0;
        }
        if (keep) fprintf(f, "%s\n", l);
    }
    for (char *p = strtok_r(list, ",", &save); p; p = strtok_r(NULL, ",", &save)) fprintf(f, "%s\n", p);
    fclose(f);
    free(list);
    free(all);
    return 0;
}

int ControlDevice(int handle, int operation, long long p1, long long p2, long long p3, long long p4, const char *options)
{
    return connected ? 0 : fail(-8);
}

/* header line of the asked fields ("*": all), then the rows, comma-separated, CRLF, NUL-ended */
int GetDeviceData(int handle, char *buffer, int size, const char *tablename, const char *fieldnames, const char *filter, const char *options)
{
    int t = table(tablename), n, sel[8], ns = 0, len = 0;
    if (!connected) return fail(-8);
    if (t < 0) return fail(-100);
    const char *cols = tables[t][1];
    const char *names = strcmp(fieldnames, "*") ? fieldnames : cols;
    for (const char *p = names; *p; p += strcspn(p, "\t,") + (p[strcspn(p, "\t,")] ? 1 : 0))
        if (ns < 8 && (sel[ns++] = column(cols, p, strcspn(p, "\t,"))) < 0) return fail(-101);
    row *rows = load(t, &n);
    for (int i = 0; i < ns; i++) {
        const char *name = cols;
        for (int k = 0; k < sel[i]; k++) name = strchr(name, '\t') + 1;
        len += snprintf(buffer + len, len < size ? size - len : 0, "%.*s%s", (int)strcspn(name, "\t"), name, i + 1 < ns ? "," : "\r\n");
    }
    for (int r = 0; r < n; r++)
        for (int i = 0; i < ns; i++) {
            const char *v = rows[r].f[sel[i]];
            int y, mo, d, h, mi, s;
            char packed[32];
            if (!strcasecmp(tables[t][0], "routelog") && sel[i] == 1 && sscanf(v, "%d-%d-%d %d:%d:%d", &y, &mo, &d, &h, &mi, &s) == 6) {
                snprintf(packed, sizeof packed, "%ld", (((y - 2000) * 12L * 31 + (mo - 1) * 31 + d - 1) * 86400L) + h * 3600 + mi * 60 + s);
                v = packed;
            }
            len += snprintf(buffer + len, len < size ? size - len : 0, "%s%s", v, i + 1 < ns ? "," : "\r\n");
        }
    release(rows, n);
    return len < size ? n : fail(-3);
}

int GetDeviceDataCount(int handle, const char *tablename, const char *filter, const char *options)
{
    int t = table(tablename), n;
    if (!connected) return fail(-8);
    if (t < 0) return fail(-100);
    row *rows = load(t, &n);
    release(rows, n);
    return n;
}

/* rows of "Name=value" pairs, tab-separated, one row a line */
int SetDeviceData(int handle, const char *tablename, const char *data, const char *options)
{
    int t = table(tablename), n, count = 0;
    if (!connected) return fail(-8);
    if (t < 0) return fail(-100);
    row *rows = load(t, &n);
    rows = realloc(rows, (n + strlen(data) / 2 + 2) * sizeof(row));
    char *copy = strdup(data), *save = NULL;
    for (char *l = strtok_r(copy, "\r\n", &save); l; l = strtok_r(NULL, "\r\n", &save)) {
        row r = { 0 };
        int given[8] = { 0 }, nc = ncols(tables[t][1]), i;
        for (int c = 0; c < nc; c++) r.f[c] = "";
        if (!parse(t, l, "\t", &r, given)) continue;
        int size = column(tables[t][1], "Size", 4), tmp = column(tables[t][1], "Template", 8);
        char *len = NULL;
        if (size >= 0 && !given[size]) { asprintf(&len, "%zu", strlen(r.f[tmp])); r.f[size] = len; }
        for (i = 0; *tables[t][2] && i < n && !match(t, &rows[i], &r, given, tables[t][2]); i++);
        if (!*tables[t][2] || i == n) { i = n++; rows[i].line = NULL; }
        else for (int c = 0; c < nc; c++) if (!given[c] && !(c == size && len)) r.f[c] = rows[i].f[c];
        memcpy(rows[i].f, r.f, sizeof r.f);
        count++;
    }
    store(t, rows, n);
    release(rows, n);
    free(copy);
    return count;
}

/* "*" or empty: all rows; else lines of "Name=value" pairs, each deleting the rows it matches */
int DeleteDeviceData(int handle, const char *tablename, const char *data, const char *options)
{
    int t = table(tablename), n, kept = 0;
    if (!connected) return fail(-8);
    if (t < 0) return fail(-100);
    row *rows = load(t, &n);
    char *copy = strdup(data), *save = NULL;
    if (!*data || !strcmp(data, "*")) release(rows, n), rows = NULL;
    else {
        row filters[256];
        int given[256][8] = { { 0 } }, nf = 0;
        for (char *l = strtok_r(copy, "\r\n", &save); l && nf < 256; l = strtok_r(NULL, "\r\n", &save))
            if (parse(t, l, "\t,", &filters[nf], given[nf])) nf++;
        for (int i = 0; i < n; i++) {
            int hit = 0;
            for (int k = 0; k < nf && !hit; k++) hit = match(t, &rows[i], &filters[k], given[k], NULL);
            if (hit) free(rows[i].line);
            else rows[kept++] = rows[i];
        }
    }
    store(t, rows, kept);
    if (rows) release(rows, kept);
    free(copy);
    return 0;
}

int SetDeviceFileData(int handle, const char *filename, const char *buffer, int size, const char *options)
{
    char file[4096];
    if (!connected) return fail(-8);
    path(file, filename);
    FILE *f = fopen(file, "wb");
    if (!f) return fail(-15);
    fwrite(buffer, 1, size, f);
    fclose(f);
    return 0;
}

int GetDeviceFileData(int handle, char *buffer, int size, const char *filename, const char *options)
{
    char file[4096];
    if (!connected) return fail(-8);
    path(file, filename);
    FILE *f = fopen(file, "rb");
    if (!f) return fail(-17);
    int n = fread(buffer, 1, size, f);
    fclose(f);
    return n;
}
