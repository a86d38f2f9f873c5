/*
 * Stand-in for the native evviria library, which can't be had here. It exports the functions that
 * the *ModulePINVOKE classes declare and holds in native memory the settings it is given; it has no
 * conversion engine. Strings go back to .NET as malloc'd copies, which the marshaller frees.
 * Built with gcc by stubs/evviria.targets beside the output of the projects that import it.
 */
#include <stdlib.h>
#include <string.h>

static char *copy_text(const char *text) {
  return text ? strdup(text) : NULL;
}

static void replace_text(char **field, const char *text) {
  free(*field);
  *field = copy_text(text);
}

/* evviria.common */

void delete_Base(void *base) {
  free(base);
}

/* evviria.conversion.office2pdf */

typedef void (*ArgumentNullCallback)(const char *message, const char *param_name);
static ArgumentNullCallback argument_null_callback;

void SWIGRegisterArgumentNullExceptionCallback_Office2PDFModule(ArgumentNullCallback callback) {
  argument_null_callback = callback;
}

typedef struct {
  int is_generate_bookmark;
} Word2PDFSettingData;

Word2PDFSettingData *new_Word2PDFSettingData__SWIG_1(int is_generate_bookmark) {
  Word2PDFSettingData *word = malloc(sizeof *word);
  word->is_generate_bookmark = is_generate_bookmark;
  return word;
}

Word2PDFSettingData *new_Word2PDFSettingData__SWIG_0(void) {
  return new_Word2PDFSettingData__SWIG_1(1);
}

void delete_Word2PDFSettingData(Word2PDFSettingData *word) {
  free(word);
}

void Word2PDFSettingData_Set(Word2PDFSettingData *word, int is_generate_bookmark) {
  word->is_generate_bookmark = is_generate_bookmark;
}

void Word2PDFSettingData_is_generate_bookmark_set(Word2PDFSettingData *word, int value) {
  word->is_generate_bookmark = value;
}

int Word2PDFSettingData_is_generate_bookmark_get(Word2PDFSettingData *word) {
  return word->is_generate_bookmark;
}

/* The Excel settings have no values that the wrappers reach: the object is only its address. */
typedef struct {
  char unused;
} Excel2PDFSettingData;

Excel2PDFSettingData *new_Excel2PDFSettingData(void) {
  return calloc(1, sizeof(Excel2PDFSettingData));
}

void delete_Excel2PDFSettingData(Excel2PDFSettingData *excel) {
  free(excel);
}

/* The Word and Excel settings are held by reference: the caller's objects, neither copied nor freed. */
typedef struct {
  char *resource_folder_path;
  int is_embed_font;
  Word2PDFSettingData *word_setting_data;
  Excel2PDFSettingData *excel_setting_data;
} Office2PDFSettingData;

Office2PDFSettingData *new_Office2PDFSettingData__SWIG_0(void) {
  Office2PDFSettingData *settings = calloc(1, sizeof *settings);
  settings->resource_folder_path = copy_text("");
  return settings;
}

/* A null resource folder path is reported through the registered callback, and nothing changes. */
static int check_resource_folder_path(const char *resource_folder_path) {
  if (resource_folder_path) return 1;
  argument_null_callback("The resource folder path is null.", "resource_folder_path");
  return 0;
}

void Office2PDFSettingData_Set(Office2PDFSettingData *settings, const char *resource_folder_path, int is_embed_font,
                               Word2PDFSettingData *word_setting_data, Excel2PDFSettingData *excel_setting_data) {
  if (!check_resource_folder_path(resource_folder_path)) return;
  replace_text(&settings->resource_folder_path, resource_folder_path);
  settings->is_embed_font = is_embed_font;
  settings->word_setting_data = word_setting_data;
  settings->excel_setting_data = excel_setting_data;
}

Office2PDFSettingData *new_Office2PDFSettingData__SWIG_1(const char *resource_folder_path, int is_embed_font,
                                                         Word2PDFSettingData *word_setting_data,
                                                         Excel2PDFSettingData *excel_setting_data) {
  if (!check_resource_folder_path(resource_folder_path)) return NULL;
  Office2PDFSettingData *settings = calloc(1, sizeof *settings);
  Office2PDFSettingData_Set(settings, resource_folder_path, is_embed_font, word_setting_data, excel_setting_data);
  return settings;
}

void delete_Office2PDFSettingData(Office2PDFSettingData *settings) {
  free(settings->resource_folder_path);
  free(settings);
}

void Office2PDFSettingData_resource_folder_path_set(Office2PDFSettingData *settings, const char *value) {
  replace_text(&settings->resource_folder_path, value);
}

char *Office2PDFSettingData_resource_folder_path_get(Office2PDFSettingData *settings) {
  return copy_text(settings->resource_folder_path);
}

void Office2PDFSettingData_is_embed_font_set(Office2PDFSettingData *settings, int value) {
  settings->is_embed_font = value;
}

int Office2PDFSettingData_is_embed_font_get(Office2PDFSettingData *settings) {
  return settings->is_embed_font;
}

void Office2PDFSettingData_word_setting_data_set(Office2PDFSettingData *settings, Word2PDFSettingData *value) {
  settings->word_setting_data = value;
}

Word2PDFSettingData *Office2PDFSettingData_word_setting_data_get(Office2PDFSettingData *settings) {
  return settings->word_setting_data;
}

void Office2PDFSettingData_excel_setting_data_set(Office2PDFSettingData *settings, Excel2PDFSettingData *value) {
  settings->excel_setting_data = value;
}

Excel2PDFSettingData *Office2PDFSettingData_excel_setting_data_get(Office2PDFSettingData *settings) {
  return settings->excel_setting_data;
}

/* evviria.conversion.pdf2office */

typedef struct {
  char *decimal_symbol;
  char *thousands_separator;
  int workbook_settings; /* kept as the number it is given, in range or not */
  int enable_aggressive_table_repair;
  int include_watermarks;
} PDF2ExcelSettingData;

void PDF2ExcelSettingData_Set(PDF2ExcelSettingData *settings, const char *decimal_symbol, const char *thousands_separator,
                              int workbook_settings, int enable_aggressive_table_repair, int include_watermarks) {
  replace_text(&settings->decimal_symbol, decimal_symbol);
  replace_text(&settings->thousands_separator, thousands_separator);
  settings->workbook_settings = workbook_settings;
  settings->enable_aggressive_table_repair = enable_aggressive_table_repair;
  settings->include_watermarks = include_watermarks;
}

PDF2ExcelSettingData *new_PDF2ExcelSettingData__SWIG_1(const char *decimal_symbol, const char *thousands_separator,
                                                       int workbook_settings, int enable_aggressive_table_repair,
                                                       int include_watermarks) {
  PDF2ExcelSettingData *settings = calloc(1, sizeof *settings);
  PDF2ExcelSettingData_Set(settings, decimal_symbol, thousands_separator, workbook_settings,
                           enable_aggressive_table_repair, include_watermarks);
  return settings;
}

/* Defaults: "." and ",", e_WorkbookSettingsDocument (0), no table repair, no watermarks. */
PDF2ExcelSettingData *new_PDF2ExcelSettingData__SWIG_0(void) {
  return new_PDF2ExcelSettingData__SWIG_1(".", ",", 0, 0, 0);
}

void delete_PDF2ExcelSettingData(PDF2ExcelSettingData *settings) {
  free(settings->decimal_symbol);
  free(settings->thousands_separator);
  free(settings);
}

void PDF2ExcelSettingData_decimal_symbol_set(PDF2ExcelSettingData *settings, const char *value) {
  replace_text(&settings->decimal_symbol, value);
}

char *PDF2ExcelSettingData_decimal_symbol_get(PDF2ExcelSettingData *settings) {
  return copy_text(settings->decimal_symbol);
}

void PDF2ExcelSettingData_thousands_separator_set(PDF2ExcelSettingData *settings, const char *value) {
  replace_text(&settings->thousands_separator, value);
}

char *PDF2ExcelSettingData_thousands_separator_get(PDF2ExcelSettingData *settings) {
  return copy_text(settings->thousands_separator);
}

void PDF2ExcelSettingData_workbook_settings_set(PDF2ExcelSettingData *settings, int value) {
  settings->workbook_settings = value;
}

int PDF2ExcelSettingData_workbook_settings_get(PDF2ExcelSettingData *settings) {
  return settings->workbook_settings;
}

void PDF2ExcelSettingData_enable_aggressive_table_repair_set(PDF2ExcelSettingData *settings, int value) {
  settings->enable_aggressive_table_repair = value;
}

int PDF2ExcelSettingData_enable_aggressive_table_repair_get(PDF2ExcelSettingData *settings) {
  return settings->enable_aggressive_table_repair;
}

void PDF2ExcelSettingData_include_watermarks_set(PDF2ExcelSettingData *settings, int value) {
  settings->include_watermarks = value;
}

int PDF2ExcelSettingData_include_watermarks_get(PDF2ExcelSettingData *settings) {
  return settings->include_watermarks;
}

/* The delegates of a .NET subclass's overrides, null for the methods it leaves alone; the
 * conversion engine, not part of this stand-in, would call them. */
typedef int (*NeedToPauseDelegate)(void);
typedef void (*ProgressNotifyDelegate)(int converted_count, int total_count);

typedef struct {
  NeedToPauseDelegate need_to_pause;
  ProgressNotifyDelegate progress_notify;
} ConvertCallback;

ConvertCallback *new_ConvertCallback(void) {
  return calloc(1, sizeof(ConvertCallback));
}

void delete_ConvertCallback(ConvertCallback *callback) {
  free(callback);
}

/* The base behaviour: no pause. */
int ConvertCallback_NeedToPause(ConvertCallback *callback) {
  (void)callback;
  return 0;
}

/* The base behaviour: nothing. */
void ConvertCallback_ProgressNotify(ConvertCallback *callback, int converted_count, int total_count) {
  (void)callback;
  (void)converted_count;
  (void)total_count;
}

void ConvertCallback_director_connect(ConvertCallback *callback, NeedToPauseDelegate need_to_pause,
                                      ProgressNotifyDelegate progress_notify) {
  callback->need_to_pause = need_to_pause;
  callback->progress_notify = progress_notify;
}
