namespace A400.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3" +
            ".org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n " +
            " <string>11|Typ přístroje|C</string>\r\n  <string>12|Pole 12|C</string>\r\n  <string>" +
            "13|Datum přenosu dat|D|{0:dd.MM.yyyy}</string>\r\n  <string>14|Pole 14|C</string>\r" +
            "\n  <string>15|Pole 15|C</string>\r\n  <string>16|Pole 16|C</string>\r\n  <string>17" +
            "|Pole 17|C</string>\r\n  <string>18|Pole 18|C</string>\r\n  <string>19|Pole 19|C</s" +
            "tring>\r\n  <string>20|Pole 20|C</string>\r\n  <string>22|Čas měření|T</string>\r\n " +
            " <string>23|Datum měření|D|{0:dd.MM.yyyy}</string>\r\n  <string>29|Poznámka|C</stri" +
            "ng>\r\n  <string>32|Palivo|N</string>\r\n  <string>36|Hodnota ref. kyslíku O2 % (O2R" +
            ")|N</string>\r\n  <string>40|Teplota vzduchu °C (TL)|N</string>\r\n  <string>41|Tepl" +
            "ota spalin °C (TA)|N</string>\r\n  <string>42|Teplota kotle °C|N</string>\r\n  <stri" +
            "ng>50|Přebytek kyslíku ve spalinách % (BimSch-Messung)|N</string>\r\n  <string>51|Př" +
            "ebytek kyslíku ve spalinách % (Abgaswege-Messung)|N</string>\r\n  <string>52|Oxid uh" +
            "ličitý ve spalinách, vypočítáno z naměřené hodnoty O2 % (CO2)|N</string>\r\n  <string" +
            ">53|Množství CO naměřené ve spalinách PPM (COv)|N</string>\r\n  <string>54|Množství " +
            "CO ve spalinách přepočítané na příslušnou hodnotu referenčního kyslíku PPM (CON)|N</" +
            "string>\r\n  <string>55|CO mg/Nm3|N</string>\r\n  <string>56|CO neředěný mg/Nm3|N</st" +
            "ring>\r\n  <string>57|NO PPM|N</string>\r\n  <string>58|NO neředěný PPM|N</string>\r" +
            "\n  <string>59|NO mg/Nm3|N</string>\r\n  <string>60|NO neředěný mg/Nm3|N</string>\r\n" +
            "  <string>61|NO2 PPM|N</string>\r\n  <string>62|NO2 neředěný PPM|N</string>\r\n  <str" +
            "ing>63|NO2 mg/Nm3|N</string>\r\n  <string>64|NO2 neředěný mg/Nm3|N</string>\r\n  <st" +
            "ring>65|SO2 PPM|N</string>\r\n  <string>66|SO2 neředěný PPM|N</string>\r\n  <string>6" +
            "7|SO2 mg/Nm3|N</string>\r\n  <string>68|SO2 neředěný mg/Nm3|N</string>\r\n  <string>6" +
            "9|CO PPM (BImSch)|N</string>\r\n  <string>70|CO neředěný PPM (BImSch)|N</string>\r\n " +
            " <string>71|CO mg/Nm3 (BImSch)|N</string>\r\n  <string>72|CO neředěný mg/Nm3 (BImSch)" +
            "|N</string>\r\n  <string>80|Komínový tah Pa|N</string>\r\n  <string>81|1. Saze|N</strin" +
            "g>\r\n  <string>82|2. Saze|N</string>\r\n  <string>83|3. Saze|N</string>\r\n  <string>" +
            "84|Průměr: saze|N</string>\r\n  <string>90|Komínová ztráta % (QA)|N</string>\r\n  <str" +
            "ing>91|Mezní hodnota emisí se ztrátou %|N</string>\r\n  <string>92|Lambda - přebytek v" +
            "zduchu ve spalinách, vypočítáno z naměřeného přebytku vzduchu ve spalinách (Lambda)|N" +
            "</string>\r\n  <string>178|3. čas|T</string>\r\n  <string>179|2. čas|T</string>\r\n  <s" +
            "tring>180|1. čas|T</string>\r\n  <string>181|3. rosný bod|N</string>\r\n  <string>18" +
            "2|2. rosný bod|N</string>\r\n  <string>183|1. rosný bod|N</string>\r\n  <string>185|3" +
            ". účinnost % (ETA)|N</string>\r\n  <string>186|2. účinnost % (ETA)|N</string>\r\n  <s" +
            "tring>187|1. účinnost % (ETA)|N</string>\r\n  <string>188|Průměr: přebytek vzduchu (l" +
            "ambda)|N</string>\r\n  <string>189|3. přebytek vzduchu (lambda)|N</string>\r\n  <strin" +
            "g>190|2. přebytek vzduchu (lambda)|N</string>\r\n  <string>191|1. přebytek vzduchu (la" +
            "mbda)|N</string>\r\n  <string>192|Průměr: COměř PPM (CON)|N</string>\r\n  <string>193|3" +
            ". COměř PPM (CON)|N</string>\r\n  <string>194|2. COměř PPM (CON)|N</string>\r\n  <stri" +
            "ng>195|1. COměř PPM (CON)|N</string>\r\n  <string>200|Účinnost spotřebiče - součet úč" +
            "innosti a komínové ztráty = 100% (ETA)|N</string>\r\n  <string>201|???|N</string>\r\n " +
            " <string>202|???|N</string>\r\n  <string>204|NOx PPM|N</string>\r\n  <string>203|Tepl" +
            "ota rosného bodu (RB)|N</string>\r\n  <string>208|1. teplota vzduchu °C (TL)|N</strin" +
            "g>\r\n  <string>209|1. teplota spalin °C (TA)|N</string>\r\n  <string>210|1. kyslík O2" +
            " %|N</string>\r\n  <string>211|1. komínová ztráta % (QA)|N</string>\r\n  <string>213|2. " +
            "teplota vzduchu °C (TL)|N</string>\r\n  <string>214|2. teplota spalin °C (TA)|N</strin" +
            "g>\r\n  <string>215|2. kyslík O2 %|N</string>\r\n  <string>216|2. komínová ztráta % (Q" +
            "A)|N</string>\r\n  <string>218|3. teplota vzduchu °C (TL)|N</string>\r\n  <string>219|3. " +
            "teplota spalin °C (TA)|N</string>\r\n  <string>221|3. kyslík O2 %|N</string>\r\n  <stri" +
            "ng>222|3. komínová ztráta % (QA)|N</string>\r\n  <string>223|Průměr: komínová ztráta % " +
            "(QA)|N</string>\r\n  <string>230|1. CO2 %|N</string>\r\n  <string>231|2. CO2 %|N</string" +
            ">\r\n  <string>232|3. CO2 %|N</string>\r\n  <string>233|1. COref (mg/m3)|N</string>\r\n  " +
            "<string>234|2. COref (mg/m3)|N</string>\r\n  <string>235|3. COref (mg/m3)|N</string>\r" +
            "\n  <string>236|1. účinnost % (ETA)|N</string>\r\n  <string>237|2. účinnost % (ETA)|N</" +
            "string>\r\n  <string>238|3. účinnost % (ETA)|N</string>\r\n  <string>242|Průměr: teplo" +
            "ta vzduchu °C (TL)|N</string>\r\n  <string>243|Průměr: teplota spalin °C (TA)|N</strin" +
            "g>\r\n  <string>244|Průměr: kyslík O2 %|N</string>\r\n  <string>245|Průměr: CO2 %|N</str" +
            "ing>\r\n  <string>246|Průměr: COref (mg/m3)|N</string>\r\n  <string>247|Průměr: účinnos" +
            "t % (ETA)|N</string>\r\n  <string>248|PD tlaková diference v PA|N</string>\r\n  <string" +
            ">249|Datum měření|D|{0:dd.MM.yyyy}</string>\r\n  <string>250|Čas měření|T</string>\r\n  " +
            "<string>270|Hodnoty pro graf 4Pa|N</string>\r\n  <string>370|COv okolí v PPM|N</strin" +
            "g>\r\n  <string>380|Tlak v trysce v hPa|N</string>\r\n  <string>901|Maximum: teplota vzd" +
            "uchu °C (TL)|N||MAX|208,213,218</string>\r\n  <string>902|Maximum: teplota spalin °C (T" +
            "A)|N||MAX|209,214,219</string>\r\n  <string>903|Maximum: COměř PPM (CON)|N||MAX|195,194," +
            "193</string>\r\n  <string>904|Maximum: kyslík O2 %|N||MAX|210,215,221</string>\r\n  <st" +
            "ring>905|Maximum: přebytek vzduchu (lambda)|N||MAX|191,190,189</string>\r\n  <string>9" +
            "06|Maximum: CO2 %|N||MAX|230,231,232</string>\r\n  <string>907|Maximum: komínová ztrát" +
            "a % (QA)|N||MAX|211,216,222</string>\r\n  <string>908|Maximum: účinnost % (ETA)|N||MAX|" +
            "187,186,185</string>\r\n  <string>909|Maximum: saze |N||MAX|81,82,83</string>\r\n  <st" +
            "ring>910|Palivo|C||LIST|32,1,Topný olej,12,Řepkový olej,2,Zemní plyn,5,Propan,3,Svítip" +
            "lyn,4,Koksar plyn,14,Uhlí,9,Černé uhlí,16,Brikety,11,Pelety,15,Dřevo</string>\r\n  <str" +
            "ing>911|1. COměř mg|N||*|195,1.25</string>\r\n  <string>912|2. COměř mg|N||*|194,1.25<" +
            "/string>\r\n  <string>913|3. COměř mg|N||*|193,1.25</string>\r\n  <string>914|Průměr: " +
            "COměř mg|N||*|192,1.25</string>\r\n  <string>915|Maximum: COměř mg (CON)|N||MAX|911,912" +
            ",913</string>\r\n  <string>916|Minimum 4-Pa: Pa|N||MINA|270</string>\r\n  <string>917|" +
            "Maximum 4-Pa: Pa|N||MAXA|270</string>\r\n  <string>918|Rozdíl 4-Pa: Pa|N||DIFF|917,916<" +
            "/string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DefiniceA400 {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DefiniceA400"]));
            }
            set {
                this["DefiniceA400"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost:4000")]
        public string AdresaA400 {
            get {
                return ((string)(this["AdresaA400"]));
            }
            set {
                this["AdresaA400"] = value;
            }
        }
    }
}
