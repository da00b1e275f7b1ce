/* Stand-in for libsx.dll, the native agent engine. Events are JSON {"type": ..., "content": ...},
   handed to the callback or queued for sx_recv when none is set. Provider "openai" runs each turn
   against {OPENAI_BASE_URL}/chat/completions; other providers can't be had here and answer with an
   error. Status reports what this engine does: its model, session, cwd, tokens and process figures. */
#define _GNU_SOURCE
#include <cjson/cJSON.h>
#include <curl/curl.h>
#include <dirent.h>
#include <errno.h>
#include <limits.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef void (*sx_event_callback)(const char *json);
typedef struct queued { char *json; struct queued *next; } queued;
typedef struct { char *data; size_t size; } buffer;

static const struct { const char *name, *description; } k_commands[] = {
    {"/clear", "Clear the conversation history"},
    {"/resume", "Resume an earlier session"},
    {"/model", "Switch the model: /model <name>"},
    {"/help", "List the commands"},
};

static pthread_mutex_t g_emit_lock = PTHREAD_MUTEX_INITIALIZER;
static sx_event_callback g_callback;
static queued *g_head, *g_tail;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t g_wake = PTHREAD_COND_INITIALIZER;
static int g_initialized, g_busy, g_thinking;
static volatile int g_abort;
static char g_model[128], g_provider[64], g_session[64], g_cwd[PATH_MAX];
static char *g_base_url, *g_api_key;
static cJSON *g_history;
static long g_in, g_out, g_cache_r, g_ctx;
static pthread_t g_worker, g_ticker;
static int g_worker_started, g_ticker_started;
static double g_last_cpu, g_last_wall;

static void emit(const char *type, const char *content)
{
    cJSON *event = cJSON_CreateObject();
    cJSON_AddStringToObject(event, "type", type);
    cJSON_AddStringToObject(event, "content", content);
    char *json = cJSON_PrintUnformatted(event);
    cJSON_Delete(event);
    pthread_mutex_lock(&g_emit_lock);
    if (g_callback) {
        g_callback(json);
        free(json);
    } else {
        queued *item = malloc(sizeof *item);
        item->json = json;
        item->next = NULL;
        if (g_tail) g_tail->next = item; else g_head = item;
        g_tail = item;
    }
    pthread_mutex_unlock(&g_emit_lock);
}

static double seconds(clockid_t clock)
{
    struct timespec now;
    clock_gettime(clock, &now);
    return now.tv_sec + now.tv_nsec / 1e9;
}

/* Processes whose parent is this one (the comm field may hold spaces: read after its ')'). */
static int count_children(void)
{
    DIR *proc = opendir("/proc");
    if (!proc) return 0;
    int count = 0, ppid;
    char path[300], stat[512];
    struct dirent *entry;
    while ((entry = readdir(proc)) != NULL) {
        if (entry->d_name[0] < '0' || entry->d_name[0] > '9') continue;
        snprintf(path, sizeof path, "/proc/%s/stat", entry->d_name);
        FILE *file = fopen(path, "r");
        if (!file) continue;
        size_t n = fread(stat, 1, sizeof stat - 1, file);
        fclose(file);
        stat[n] = 0;
        char *end = strrchr(stat, ')');
        if (end && sscanf(end + 2, "%*c %d", &ppid) == 1 && ppid == getpid()) count++;
    }
    closedir(proc);
    return count;
}

static int count_fds(void)
{
    DIR *fds = opendir("/proc/self/fd");
    if (!fds) return 0;
    int count = 0;
    while (readdir(fds) != NULL) count++;
    closedir(fds);
    return count - 3; /* ".", ".." and the directory's own descriptor */
}

static void read_branch(char *branch, size_t size)
{
    char path[PATH_MAX + 16], head[256];
    snprintf(path, sizeof path, "%s/.git/HEAD", g_cwd);
    branch[0] = 0;
    FILE *file = fopen(path, "r");
    if (!file) return;
    if (fgets(head, sizeof head, file)) {
        head[strcspn(head, "\r\n")] = 0;
        if (strncmp(head, "ref: refs/heads/", 16) == 0) snprintf(branch, size, "%s", head + 16);
        else snprintf(branch, size, "%.7s", head); /* detached HEAD: short commit */
    }
    fclose(file);
}

static void emit_status(void)
{
    cJSON *status = cJSON_CreateObject();
    long pages = 0;
    FILE *statm = fopen("/proc/self/statm", "r");
    if (statm) {
        if (fscanf(statm, "%*ld %ld", &pages) != 1) pages = 0;
        fclose(statm);
    }
    char branch[256];
    pthread_mutex_lock(&g_lock);
    double wall = seconds(CLOCK_MONOTONIC), cpu = seconds(CLOCK_PROCESS_CPUTIME_ID);
    double cpu_pct = wall > g_last_wall ? 100.0 * (cpu - g_last_cpu) / (wall - g_last_wall) : 0;
    g_last_wall = wall;
    g_last_cpu = cpu;
    read_branch(branch, sizeof branch);
    cJSON_AddStringToObject(status, "model", g_model);
    cJSON_AddStringToObject(status, "provider", g_provider);
    cJSON_AddStringToObject(status, "session", g_session);
    cJSON_AddNumberToObject(status, "mem_mb", pages * (double)sysconf(_SC_PAGESIZE) / 1048576.0);
    cJSON_AddNumberToObject(status, "cpu_pct", cpu_pct);
    cJSON_AddNumberToObject(status, "forks", count_children());
    cJSON_AddNumberToObject(status, "fds", count_fds());
    cJSON_AddBoolToObject(status, "busy", g_busy);
    cJSON_AddStringToObject(status, "cwd", g_cwd);
    if (branch[0]) cJSON_AddStringToObject(status, "branch", branch);
    cJSON_AddBoolToObject(status, "tools", 0); /* no tools are offered to the model */
    cJSON_AddBoolToObject(status, "thinking", g_thinking);
    cJSON_AddNumberToObject(status, "total", g_in + g_out);
    cJSON_AddNumberToObject(status, "in", g_in);
    cJSON_AddNumberToObject(status, "out", g_out);
    cJSON_AddNumberToObject(status, "cache_r", g_cache_r);
    cJSON_AddNumberToObject(status, "ctx", g_ctx);
    pthread_mutex_unlock(&g_lock);
    char *content = cJSON_PrintUnformatted(status);
    cJSON_Delete(status);
    emit("status", content);
    free(content);
}

static size_t on_body(char *data, size_t size, size_t count, void *user)
{
    buffer *body = user;
    size_t length = size * count;
    char *grown = realloc(body->data, body->size + length + 1);
    if (!grown) return 0;
    body->data = grown;
    memcpy(body->data + body->size, data, length);
    body->size += length;
    body->data[body->size] = 0;
    return length;
}

static int on_progress(void *user, curl_off_t a, curl_off_t b, curl_off_t c, curl_off_t d)
{
    (void)user; (void)a; (void)b; (void)c; (void)d;
    return g_abort; /* non-zero aborts the transfer */
}

static long json_long(cJSON *object, const char *name)
{
    cJSON *item = cJSON_GetObjectItem(object, name);
    return cJSON_IsNumber(item) ? (long)item->valuedouble : 0;
}

static char *parse_reply(const char *body, char *error, size_t error_size)
{
    cJSON *root = cJSON_Parse(body);
    cJSON *message = cJSON_GetObjectItem(cJSON_GetArrayItem(cJSON_GetObjectItem(root, "choices"), 0), "message");
    cJSON *content = cJSON_GetObjectItem(message, "content");
    char *reply = NULL;
    if (cJSON_IsString(content)) {
        reply = strdup(content->valuestring);
        cJSON *usage = cJSON_GetObjectItem(root, "usage");
        long in = json_long(usage, "prompt_tokens"), out = json_long(usage, "completion_tokens");
        pthread_mutex_lock(&g_lock);
        g_in += in;
        g_out += out;
        g_cache_r += json_long(cJSON_GetObjectItem(usage, "prompt_tokens_details"), "cached_tokens");
        g_ctx = in + out;
        g_thinking = strstr(reply, "<think>") != NULL;
        pthread_mutex_unlock(&g_lock);
    } else {
        snprintf(error, error_size, "Unexpected reply: %.300s", body);
    }
    cJSON_Delete(root);
    return reply;
}

/* Sends the session's history; returns the reply (malloc'd), or NULL with error set. */
static char *complete(char *error, size_t error_size)
{
    if (!g_base_url || !*g_base_url) {
        snprintf(error, error_size, "OPENAI_BASE_URL is not set");
        return NULL;
    }
    cJSON *request = cJSON_CreateObject();
    cJSON_AddStringToObject(request, "model", g_model);
    pthread_mutex_lock(&g_lock);
    cJSON_AddItemToObject(request, "messages", cJSON_Duplicate(g_history, 1));
    pthread_mutex_unlock(&g_lock);
    char *body = cJSON_PrintUnformatted(request);
    cJSON_Delete(request);
    char url[PATH_MAX], auth[1024];
    snprintf(url, sizeof url, "%s/chat/completions", g_base_url);
    snprintf(auth, sizeof auth, "Authorization: Bearer %s", g_api_key ? g_api_key : "");
    struct curl_slist *headers = curl_slist_append(NULL, "Content-Type: application/json");
    headers = curl_slist_append(headers, auth);
    buffer response = {0};
    CURL *curl = curl_easy_init();
    curl_easy_setopt(curl, CURLOPT_URL, url);
    curl_easy_setopt(curl, CURLOPT_POSTFIELDS, body);
    curl_easy_setopt(curl, CURLOPT_HTTPHEADER, headers);
    curl_easy_setopt(curl, CURLOPT_WRITEFUNCTION, on_body);
    curl_easy_setopt(curl, CURLOPT_WRITEDATA, &response);
    curl_easy_setopt(curl, CURLOPT_NOPROGRESS, 0L);
    curl_easy_setopt(curl, CURLOPT_XFERINFOFUNCTION, on_progress);
    curl_easy_setopt(curl, CURLOPT_NOSIGNAL, 1L);
    CURLcode result = curl_easy_perform(curl);
    long http_status = 0;
    curl_easy_getinfo(curl, CURLINFO_RESPONSE_CODE, &http_status);
    curl_easy_cleanup(curl);
    curl_slist_free_all(headers);
    free(body);
    char *reply = NULL;
    if (result == CURLE_ABORTED_BY_CALLBACK) snprintf(error, error_size, "Interrupted");
    else if (result != CURLE_OK) snprintf(error, error_size, "Request failed: %s", curl_easy_strerror(result));
    else if (http_status != 200) snprintf(error, error_size, "HTTP %ld: %.300s", http_status, response.data ? response.data : "");
    else reply = parse_reply(response.data, error, error_size);
    free(response.data);
    return reply;
}

static void *run_turn(void *unused)
{
    (void)unused;
    char error[512] = "";
    char *reply = NULL;
    if (strcmp(g_provider, "openai") == 0) reply = complete(error, sizeof error);
    else snprintf(error, sizeof error, "Provider '%s' can't be had here: only openai is served", g_provider);
    pthread_mutex_lock(&g_lock);
    if (reply) {
        cJSON *message = cJSON_CreateObject();
        cJSON_AddStringToObject(message, "role", "assistant");
        cJSON_AddStringToObject(message, "content", reply);
        cJSON_AddItemToArray(g_history, message);
    } else {
        cJSON_DeleteItemFromArray(g_history, cJSON_GetArraySize(g_history) - 1); /* the unanswered user message */
    }
    pthread_mutex_unlock(&g_lock);
    if (reply) emit("assistant", reply); else emit("error", error);
    free(reply);
    pthread_mutex_lock(&g_lock);
    g_busy = 0;
    pthread_mutex_unlock(&g_lock);
    emit_status();
    emit("done", "");
    return NULL;
}

static int start_turn(const char *text, cJSON *content)
{
    pthread_mutex_lock(&g_lock);
    if (!g_initialized || g_busy || !content) {
        pthread_mutex_unlock(&g_lock);
        cJSON_Delete(content);
        return -1;
    }
    g_busy = 1;
    g_abort = 0;
    int previous = g_worker_started;
    pthread_mutex_unlock(&g_lock);
    if (previous) pthread_join(g_worker, NULL);
    cJSON *message = cJSON_CreateObject();
    cJSON_AddStringToObject(message, "role", "user");
    cJSON_AddItemToObject(message, "content", content);
    pthread_mutex_lock(&g_lock);
    cJSON_AddItemToArray(g_history, message);
    pthread_mutex_unlock(&g_lock);
    emit("user", text);
    g_worker_started = pthread_create(&g_worker, NULL, run_turn, NULL) == 0;
    return 0;
}

static void *tick(void *unused)
{
    (void)unused;
    pthread_mutex_lock(&g_lock);
    while (g_initialized) {
        struct timespec until;
        clock_gettime(CLOCK_REALTIME, &until);
        until.tv_sec += 5;
        if (pthread_cond_timedwait(&g_wake, &g_lock, &until) == ETIMEDOUT && g_initialized) {
            pthread_mutex_unlock(&g_lock);
            emit_status();
            pthread_mutex_lock(&g_lock);
        }
    }
    pthread_mutex_unlock(&g_lock);
    return NULL;
}

static char *base64(const unsigned char *data, size_t size)
{
    static const char digits[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    char *out = malloc(4 * ((size + 2) / 3) + 1), *p = out;
    for (size_t i = 0; i < size; i += 3) {
        unsigned v = data[i] << 16 | (i + 1 < size ? data[i + 1] << 8 : 0) | (i + 2 < size ? data[i + 2] : 0);
        *p++ = digits[v >> 18 & 63];
        *p++ = digits[v >> 12 & 63];
        *p++ = i + 1 < size ? digits[v >> 6 & 63] : '=';
        *p++ = i + 2 < size ? digits[v & 63] : '=';
    }
    *p = 0;
    return out;
}

/* The text and the image file as a data URL, in the chat API's content-part form. */
static cJSON *image_content(const char *text, const char *path)
{
    FILE *file = fopen(path, "rb");
    if (!file) return NULL;
    fseek(file, 0, SEEK_END);
    long size = ftell(file);
    rewind(file);
    unsigned char *data = malloc(size > 0 ? size : 1);
    size_t read = fread(data, 1, size > 0 ? size : 0, file);
    fclose(file);
    const char *ext = strrchr(path, '.'), *mime = "image/png";
    if (ext && (!strcasecmp(ext, ".jpg") || !strcasecmp(ext, ".jpeg"))) mime = "image/jpeg";
    else if (ext && !strcasecmp(ext, ".gif")) mime = "image/gif";
    else if (ext && !strcasecmp(ext, ".webp")) mime = "image/webp";
    char *encoded = base64(data, read);
    char *url = malloc(strlen(encoded) + 64);
    sprintf(url, "data:%s;base64,%s", mime, encoded);
    cJSON *content = cJSON_CreateArray(), *part = cJSON_CreateObject();
    cJSON_AddStringToObject(part, "type", "text");
    cJSON_AddStringToObject(part, "text", text);
    cJSON_AddItemToArray(content, part);
    part = cJSON_CreateObject();
    cJSON_AddStringToObject(part, "type", "image_url");
    cJSON_AddStringToObject(cJSON_AddObjectToObject(part, "image_url"), "url", url);
    cJSON_AddItemToArray(content, part);
    free(data);
    free(encoded);
    free(url);
    return content;
}

static char *commands_json(const char *prefix)
{
    cJSON *list = cJSON_CreateArray();
    for (size_t i = 0; i < sizeof k_commands / sizeof k_commands[0]; i++) {
        if (prefix && strncmp(k_commands[i].name + 1, prefix, strlen(prefix)) != 0) continue;
        cJSON *item = cJSON_CreateObject();
        cJSON_AddStringToObject(item, "name", k_commands[i].name);
        cJSON_AddStringToObject(item, "description", k_commands[i].description);
        cJSON_AddItemToArray(list, item);
    }
    char *json = cJSON_PrintUnformatted(list);
    cJSON_Delete(list);
    return json;
}

void sx_shutdown(void)
{
    pthread_mutex_lock(&g_lock);
    g_initialized = 0;
    g_abort = 1;
    pthread_cond_broadcast(&g_wake);
    pthread_mutex_unlock(&g_lock);
    if (g_ticker_started) pthread_join(g_ticker, NULL);
    if (g_worker_started) pthread_join(g_worker, NULL);
    g_ticker_started = g_worker_started = 0;
    pthread_mutex_lock(&g_emit_lock);
    g_callback = NULL;
    while (g_head) {
        queued *next = g_head->next;
        free(g_head->json);
        free(g_head);
        g_head = next;
    }
    g_tail = NULL;
    pthread_mutex_unlock(&g_emit_lock);
    pthread_mutex_lock(&g_lock);
    cJSON_Delete(g_history);
    g_history = NULL;
    g_busy = g_abort = 0;
    pthread_mutex_unlock(&g_lock);
}

int sx_init(const char *repo, const char *model, const char *provider)
{
    if (g_initialized) sx_shutdown();
    curl_global_init(CURL_GLOBAL_DEFAULT);
    const char *base_url = getenv("OPENAI_BASE_URL"), *api_key = getenv("OPENAI_API_KEY");
    time_t now = time(NULL);
    pthread_mutex_lock(&g_lock);
    snprintf(g_model, sizeof g_model, "%s", model);
    snprintf(g_provider, sizeof g_provider, "%s", provider);
    if (!realpath(repo, g_cwd)) snprintf(g_cwd, sizeof g_cwd, "%s", repo);
    free(g_base_url);
    free(g_api_key);
    g_base_url = base_url ? strdup(base_url) : NULL;
    g_api_key = api_key ? strdup(api_key) : NULL;
    g_history = cJSON_CreateArray();
    g_in = g_out = g_cache_r = g_ctx = 0;
    g_thinking = 0;
    strftime(g_session, sizeof g_session, "session_%Y%m%d_%H%M%S", localtime(&now));
    g_last_wall = seconds(CLOCK_MONOTONIC);
    g_last_cpu = seconds(CLOCK_PROCESS_CPUTIME_ID);
    g_initialized = 1;
    pthread_mutex_unlock(&g_lock);
    g_ticker_started = pthread_create(&g_ticker, NULL, tick, NULL) == 0;
    emit_status();
    return 0;
}

void sx_set_callback(sx_event_callback callback)
{
    pthread_mutex_lock(&g_emit_lock);
    g_callback = callback;
    while (g_callback && g_head) { /* events queued before the callback was set */
        queued *next = g_head->next;
        g_callback(g_head->json);
        free(g_head->json);
        free(g_head);
        g_head = next;
    }
    if (!g_head) g_tail = NULL;
    pthread_mutex_unlock(&g_emit_lock);
}

char *sx_recv(void)
{
    pthread_mutex_lock(&g_emit_lock);
    queued *item = g_head;
    char *json = NULL;
    if (item) {
        g_head = item->next;
        if (!g_head) g_tail = NULL;
        json = item->json;
        free(item);
    }
    pthread_mutex_unlock(&g_emit_lock);
    return json;
}

int sx_send(const char *text)
{
    return start_turn(text, cJSON_CreateString(text));
}

int sx_send_image(const char *text, const char *path)
{
    return start_turn(text, image_content(text, path));
}

int sx_interrupt(void)
{
    pthread_mutex_lock(&g_lock);
    if (g_busy) g_abort = 1;
    pthread_mutex_unlock(&g_lock);
    return 0;
}

int sx_is_busy(void)
{
    return g_busy;
}

int sx_set_model(const char *name)
{
    pthread_mutex_lock(&g_lock);
    snprintf(g_model, sizeof g_model, "%s", name);
    pthread_mutex_unlock(&g_lock);
    emit_status();
    return 0;
}

int sx_chdir(const char *path)
{
    char resolved[PATH_MAX];
    struct stat info;
    if (!realpath(path, resolved) || stat(resolved, &info) != 0 || !S_ISDIR(info.st_mode)) return -1;
    pthread_mutex_lock(&g_lock);
    snprintf(g_cwd, sizeof g_cwd, "%s", resolved);
    pthread_mutex_unlock(&g_lock);
    emit_status();
    return 0;
}

char *sx_getcwd(void)
{
    pthread_mutex_lock(&g_lock);
    char *cwd = strdup(g_cwd);
    pthread_mutex_unlock(&g_lock);
    return cwd;
}

char *sx_slashcmd_list(void)
{
    return commands_json(NULL);
}

char *sx_slashcmd_suggest(const char *prefix)
{
    return commands_json(prefix);
}

int sx_slashcmd_exec(const char *command)
{
    char name[64] = "", arg[256] = "";
    sscanf(command, " %63s %255[^\n]", name, arg);
    arg[strcspn(arg, " \t\r")] = 0;
    int result = 0;
    if (!strcmp(name, "/clear")) {
        pthread_mutex_lock(&g_lock);
        cJSON_Delete(g_history);
        g_history = cJSON_CreateArray();
        g_in = g_out = g_cache_r = g_ctx = 0;
        pthread_mutex_unlock(&g_lock);
        emit("clear", "");
        emit_status();
    } else if (!strcmp(name, "/resume")) {
        emit("resume_picker", "");
    } else if (!strcmp(name, "/model") && arg[0]) {
        sx_set_model(arg);
        char text[300];
        snprintf(text, sizeof text, "Model: %s", arg);
        emit("info", text);
    } else if (!strcmp(name, "/help")) {
        char text[1024] = "Commands:";
        for (size_t i = 0; i < sizeof k_commands / sizeof k_commands[0]; i++)
            snprintf(text + strlen(text), sizeof text - strlen(text), "\n%s  %s", k_commands[i].name, k_commands[i].description);
        emit("info", text);
    } else {
        char text[400];
        snprintf(text, sizeof text, !strcmp(name, "/model") ? "Usage: /model <name>" : "Unknown command: %s", name);
        emit("error", text);
        result = -1;
    }
    emit("done", "");
    return result;
}

void sx_free(void *pointer)
{
    free(pointer);
}
