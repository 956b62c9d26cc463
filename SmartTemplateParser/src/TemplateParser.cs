/*
 * Fills a text template by replacing each {…} tag with a value. Parse collects the tags in text
 * order and resolves each one through ObradiTag. A tag starting with # is a comment and is
 * dropped. Otherwise the text before the first / names a parameter. Its value comes from the
 * parameter list, or else from a modal dialog that offers the remaining parts as choices.
 * IspisiOutputText then splices the values into the input.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonClasses;

namespace SmartTemplateParser
{
    public class TemplateParser
    {
        public string OutputText { get; set; }

        private string InputText;
        /// <summary>
        /// Created once per parser, so predefined values and dialog answers carry over to later
        /// Parse calls, while ListOfTags is rebuilt by each Parse.
        /// </summary>
        private List<Parameter> ListOfParams;
        private List<TemplateTag> ListOfTags;
        private Regex RegExpression;
        /// <summary>
        /// Set when the user cancels a dialog; it stops tag processing and leaves OutputText
        /// holding its previous value.
        /// </summary>
        public Boolean Abort;

        public TemplateParser(string TemplateText, SmartTemplateType TemplateType)
        {
            InputText = TemplateText;
            ListOfParams = new List<Parameter>();
            // Lazy match: a tag runs from a { to the nearest following }, so "{a} and {b}" yields
            // two tags rather than one.
            RegExpression = new Regex("{.*?}", RegexOptions.Compiled);
        }

        public void Parse()
        {
            ListOfTags = new List<TemplateTag>();
            Abort = false;
            MatchCollection MatchedTags = RegExpression.Matches(InputText);
            foreach (Match oneMatch in MatchedTags)
            {
                ListOfTags.Add(new TemplateTag(oneMatch.Value, oneMatch.Index, oneMatch.Length));
            }

            AnalizirajTagove();
            if (Abort)
                return;
            OutputText = IspisiOutputText();
        }

        private void AnalizirajTagove()
        {
            foreach (TemplateTag TempTag in ListOfTags)
            {
                ObradiTag(TempTag);
                if (Abort)
                    return;
            }
        }

        private void ObradiTag(TemplateTag Tag)
        {
            //1. uzima samo ono izmedju {}
            string RadniTag;
            RadniTag = Funkcije.TrimCurveBrackets(Tag.TagText).Trim();

            //2. proverava da li je komentar
            bool JeKomentar;
            JeKomentar = false;
            // Comment tags keep their empty ValueToPrint, so they are removed from the output.
            if (RadniTag.Length>0)
                if (RadniTag.Substring(0, 1) == "#")
                    JeKomentar = true;

            if (JeKomentar == false)
            {
                //3. razbija tag na naziv parametra i ponudjene vrednosti
                string[] Razbijeno;
                Razbijeno = Regex.Split(RadniTag, "/");
                if (Razbijeno.GetUpperBound(0) > -1)
                {
                    Tag.ParameterString = Razbijeno[0];
                    //4. Proverava da li postoji u listi već
                    Parameter NasaoSam = ListOfParams.Find(x => x.ParName == Tag.ParameterString);
                    if (NasaoSam != null)
                    {
                        Tag.ValueToPrint = NasaoSam.ParValue;
                        return;
                    }
                    //5. Ako ne postoji, onda pitaj za vrednost parametra
                    frmUpitZaParametar NovForm = new frmUpitZaParametar(Razbijeno);
                    if (NovForm.ShowDialog() == DialogResult.OK)
                    {
                        Tag.ValueToPrint = NovForm.Answer;
                        //i dodaj u listu
                        ListOfParams.Add(new Parameter(Tag.ParameterString, Tag.ValueToPrint));
                    }
                    else
                        Abort = true;
                }
            }
        }

        private string IspisiOutputText()
        {
            string OutputText;
            OutputText = InputText;
            int OffsetThusFar;
            OffsetThusFar = 0;
            // Tags are in ascending position order, and OffsetThusFar shifts each original
            // position by the length change of earlier replacements. For example, in "Hi {name}!"
            // the tag is at 3 with length 6; replacing it with "Bob" gives "Hi Bob!" and an offset
            // of -3.
            foreach (TemplateTag TempTag in ListOfTags)
            {
                OutputText = OutputText.Substring(0, TempTag.StartPos + OffsetThusFar) + TempTag.ValueToPrint + OutputText.Substring(TempTag.StartPos + TempTag.Length + OffsetThusFar);
                OffsetThusFar = OffsetThusFar + (TempTag.ValueToPrint.Length - TempTag.Length);
            }
            return OutputText;

        }

        /// <summary>
        /// Call this before Parse so that matching tags use this value without showing the dialog.
        /// </summary>
        public void AddPredefinedParam(string ParamName, string ParamValue)
        {
            ListOfParams.Add(new Parameter(ParamName, ParamValue));
        }
        
        class TemplateTag
        {
            public string TagText;
            public int StartPos;
            public int Length;
            public string ParameterString;
            public string ValueToPrint;
            
            public TemplateTag(string Text, int Start, int Len)
            {
                TagText = Text;
                StartPos = Start;
                Length = Len;
                ParameterString = "";
                ValueToPrint = "";
            }
        }
        
        class Parameter
        {
            public string ParName;
            public string ParValue;

            public Parameter(string ParamName, string ParamValue)
            {
                ParName = ParamName;
                ParValue = ParamValue;
            }


        }

    }

}
