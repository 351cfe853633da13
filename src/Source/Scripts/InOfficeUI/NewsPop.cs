/*
 * Fills a news popup's title and body from localized keys built from news_text_prefix and
 * news_text_number_cache, inserting the chosen girl's stage name and the signed platform's
 * localized name.
 */
using UnityEngine;

public class NewsPop:Actor{

	public	MultiLanguageUIText	news_title;
	public	MultiLanguageUIText	news_main_text;
	public	int					news_text_number_cache;
	public	string				news_text_prefix;

	public void UpdateText(){
		// Keys take the form prefix-title-N and prefix-main-text-N, so both fields and
		// choosen_girl must be set before calling.
		Globals.languageTable.SetText(news_title      , news_text_prefix+"-title-"+news_text_number_cache.ToString() , new string[]{
																			Globals.office_scene.choosen_girl.girl_data.stage_name , 
		                                                                    MultiLanguageTable.GetText(Globals.self.platform_signed.name)});
		Globals.languageTable.SetText(news_main_text  , news_text_prefix+"-main-text-" + news_text_number_cache.ToString() , new string[]{
																			Globals.office_scene.choosen_girl.girl_data.stage_name , 
		                                                                    MultiLanguageTable.GetText(Globals.self.platform_signed.name)});
	}
}
