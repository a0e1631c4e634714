/*
 * Holds one immutable field definition: field name, label, composite and code list.
 */
namespace BrilaVex
{
    public class Onix21Field
    {
        public readonly string field;
        public readonly string label;
        public readonly string composite;
        public readonly string codeList;

        public Onix21Field(string field, string label, string composite, string codeList)
        {
            this.field = field;
            this.label = label;
            this.composite = composite;
            this.codeList = codeList;

            // Only composite is normalised; a null composite becomes an empty string, while the
            // other three keep null.
            if (composite == null)
                this.composite = "";
        }
    }//end of Onix21Field
}
