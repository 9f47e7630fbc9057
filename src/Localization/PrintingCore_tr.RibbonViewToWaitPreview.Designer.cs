namespace Valvovo.Printing.Localization {
    internal partial class PrintingCore_tr {
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="فعلاً%20کمتر" /> است.
        /// </summary>
        internal static string RibbonViewQATMinimize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("فعلاً کمتر", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="بازگرداندن" /> است.
        /// </summary>
        internal static string RibbonViewQATRestore {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("بازگرداندن", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="نمایش در بالای نوار" /> است.
        /// </summary>
        internal static string RibbonViewQATShowAbove {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("نمایش در بالای نوار", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="نمایش در زیر نوار" /> است.
        /// </summary>
        internal static string RibbonViewQATShowBelow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("نمایش در زیر نوار", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="راست" /> است.
        /// </summary>
        internal static string Right {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("راست", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="حاشيه راست" /> است.
        /// </summary>
        internal static string RightBorder {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("حاشيه راست", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="برچسب راست" /> است.
        /// </summary>
        internal static string RightLabel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("برچسب راست", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="راست به چپ" /> است.
        /// </summary>
        internal static string RightToLeft {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("راست به چپ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="کاهش پهنا و افزایش طول سطرها" /> است.
        /// </summary>
        internal static string RowBandSizeTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("کاهش پهنا و افزایش طول سطرها", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="اندازه سطر" /> است.
        /// </summary>
        internal static string RowBandSizeTipTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("اندازه سطر", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="سطر ها" /> است.
        /// </summary>
        internal static string Rows {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("سطر ها", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="سایه سطر ها" /> است.
        /// </summary>
        internal static string RowsShading {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("سایه سطر ها", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="نمایش متن از راست به چپ" /> است.
        /// </summary>
        internal static string RTLDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("نمایش متن از راست به چپ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="راست به چپ" /> است.
        /// </summary>
        internal static string RTLTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("راست به چپ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ذخیره" /> است.
        /// </summary>
        internal static string Save {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ذخیره", resourceCulture);
            }
        }

        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ذخیره با نام" /> است.
        /// </summary>
        internal static string SaveAs
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("ذخیره با نام", resourceCulture);
            }
        }

        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ذخیره تغییرات" /> است.
        /// </summary>
        internal static string SaveChanges {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ذخیره تغییرات", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ذخیره سرصفحه و یا پانویس فعلی در قالب جدید تغییرات اعمال شده نیز داخل آن ذخیره خواهند گردید" /> است.
        /// </summary>
        internal static string SaveHeaderFooterTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ذخیره سرصفحه و یا پانویس فعلی در قالب جدید تغییرات اعمال شده نیز داخل آن ذخیره خواهند گردید", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ذخیره سرصفحه و پانویس" /> است.
        /// </summary>
        internal static string SaveHeaderFooterTipTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ذخیره سرصفحه و پانویس", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ذخیره" /> است.
        /// </summary>
        internal static string SaveTipTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ذخیره", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="جست و جو" /> است.
        /// </summary>
        internal static string Search {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("جست و جو", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="جست و جو فهرست فیلد" /> است.
        /// </summary>
        internal static string SearchFieldList {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("جست و جو فهرست فیلد", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="رنگ دوم" /> است.
        /// </summary>
        internal static string SecondColor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("رنگ دوم", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="انتخاب" /> است.
        /// </summary>
        internal static string Select {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("انتخاب", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="انتخاب سلول" /> است.
        /// </summary>
        internal static string SelectCell {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("انتخاب سلول", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="انتخاب ستون" /> است.
        /// </summary>
        internal static string SelectColumn {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("انتخاب ستون", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="انتخاب سطر" /> است.
        /// </summary>
        internal static string SelectRow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("انتخاب سطر", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="جدول" /> است.
        /// </summary>
        internal static string SelectTable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("جدول", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="انتخاب سلول موجود نیز منتخب خواهد شد" /> است.
        /// </summary>
        internal static string SelectTableTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("انتخاب سلول موجود نیز منتخب خواهد شد", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="جدول انتخاب کنید" /> است.
        /// </summary>
        internal static string SelectTableTipTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("جدول انتخاب کنید", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ارسال بعنوان پیوست" /> است.
        /// </summary>
        internal static string SendAsAttachment {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ارسال بعنوان پیوست", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ایجاد نسخه جدید از فایل و ارسال نسخه جدید بعنوان پیوست" /> است.
        /// </summary>
        internal static string SendAsAttachmentTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ایجاد نسخه جدید از فایل و ارسال نسخه جدید بعنوان پیوست", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ارسال بعنوان پیوست" /> است.
        /// </summary>
        internal static string SendAsAttachmentTipTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ارسال بعنوان پیوست", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ارسال پست الکترونیکی" /> است.
        /// </summary>
        internal static string SendEmail {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ارسال پست الکترونیکی", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="ارسال فایل باز شده بصورت پیوست یک ایمیل" /> است.
        /// </summary>
        internal static string SendEmailTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ارسال فایل باز شده بصورت پیوست یک ایمیل", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="پست الکترونیکی" /> است.
        /// </summary>
        internal static string SendEmailTipTitle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("پست الکترونیکی", resourceCulture);
            }
        }

        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="جدا کننده" /> است.
        /// </summary>
        internal static string Separator {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("جدا کننده", resourceCulture);
            }
        }

        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="افزودن و یا حذف نقش آب از یک قالب" /> است.
        /// </summary>
        internal static string SetWatermarkTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("افزودن و یا حذف نقش آب از یک قالب", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="در حال تولید پیش نمایش...لطفا لحظاتی منتظر بمانید" /> است.
        /// </summary>
        internal static string WaitPreviewGenerate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("در حال تولید پیش نمایش...لطفا لحظاتی منتظر بمانید", resourceCulture);
            }
        }
        
        /// <summary>
        ///   رشته‌ای بومی سازی شده‌ای را باز می گرداند که معادل رشته‌ی متنی ذخیره شده<paramref name="در حال پردازش سطرها...لطفا لحظاتی منتظر بمانید" /> است.
        /// </summary>
        internal static string WaitPreviewReadData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("در حال پردازش سطرها...لطفا لحظاتی منتظر بمانید", resourceCulture);
            }

        }
    }
}
