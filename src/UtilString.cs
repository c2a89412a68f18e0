namespace VelbeNia {
    public static class UtilString {
        //先頭の0を取り除く（すべて0の場合は0を1桁残す）
        public static string TrimHeadZeroString(string str) {
            string trimmed = str.TrimStart('0');
            // "000" becomes "0" and "007" becomes "7"; empty input stays empty.
            if (trimmed.Equals("") && !str.Equals("")) {
                return "0";
            }
            return trimmed;
        }
    }
}
